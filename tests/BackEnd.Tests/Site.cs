/*
 * Starts the site once per test class and gives each test a browser-like client for it. Site runs
 * the repository's start script under a Vietnamese locale, polls the map page until it answers,
 * and kills the script's process tree on dispose. Visitor keeps its own cookies and never follows
 * redirects. Its PostBack reads the hidden form fields from the last page it loaded, so a GET of a
 * form page must come first.
 */
using System.Diagnostics;
using System.Net;
using System.Text.RegularExpressions;

namespace BackEnd.Tests;

/// <summary>The site as the README starts it (./start), under a Vietnamese server culture.</summary>
public sealed class Site : IDisposable
{
    public const string Root = "http://127.0.0.1:8080";
    private readonly Process start;

    public Site()
    {
        // Walks up from the test output folder to the first folder holding a file named start;
        // reaching the root without one ends in a NullReferenceException.
        var repository = new DirectoryInfo(AppContext.BaseDirectory);
        while (!File.Exists(Path.Combine(repository.FullName, "start"))) repository = repository.Parent!;
        var info = new ProcessStartInfo(Path.Combine(repository.FullName, "start")) { WorkingDirectory = repository.FullName };
        info.Environment["LANG"] = "vi_VN.UTF-8";
        start = Process.Start(info)!;
        using var http = new HttpClient();
        // Polls every 500 ms for up to two minutes, giving up early if the script exits; a refused
        // connection surfaces from .Result as an AggregateException and is retried.
        for (var deadline = DateTime.Now.AddMinutes(2); ; Thread.Sleep(500))
        {
            if (start.HasExited || DateTime.Now > deadline) throw new InvalidOperationException("./start did not come up");
            try { if (http.GetAsync(Root + "/PCWebPackage/DefaultU.aspx").Result.IsSuccessStatusCode) return; }
            catch (AggregateException) { }
        }
    }

    public void Dispose()
    {
        // Kills the script together with any process it started.
        start.Kill(entireProcessTree: true);
        start.WaitForExit();
    }
}

/// <summary>One browser: keeps its session cookie, follows no redirect, posts back the page it was shown.</summary>
public sealed class Visitor
{
    private readonly HttpClient http = new(new HttpClientHandler { AllowAutoRedirect = false, CookieContainer = new CookieContainer() })
    {
        BaseAddress = new Uri(Site.Root)
    };

    public string Page { get; private set; } = "";

    public async Task<HttpResponseMessage> Get(string path)
    {
        var response = await http.GetAsync(path);
        // Page is overwritten by every response body, redirects included.
        Page = await response.Content.ReadAsStringAsync();
        return response;
    }

    public async Task<HttpResponseMessage> PostBack(string path, params string[] fields)
    {
        var form = new Dictionary<string, string>();
        foreach (var hidden in new[] { "__VIEWSTATE", "__EVENTVALIDATION" })
            form[hidden] = Regex.Match(Page, "id=\"" + hidden + "\" value=\"([^\"]*)\"").Groups[1].Value;
        // Each field is name=value; a field named like a hidden one replaces it.
        foreach (var field in fields) form[field.Split('=')[0]] = field.Split('=')[1];
        var response = await http.PostAsync(path, new FormUrlEncodedContent(form));
        Page = await response.Content.ReadAsStringAsync();
        return response;
    }
}
