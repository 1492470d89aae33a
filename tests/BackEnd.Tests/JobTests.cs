/*
 * End-to-end tests of the map page against the running site, each using a fresh Visitor so every
 * test has its own session cookie. Most tests first switch the page into lookup mode by posting
 * the image button's click coordinates, following the redirect by hand, and then check which map
 * script the page embeds. Since the mode survives that redirect and a later postback, it must be
 * kept on the server side of the session. One test runs the embedded script in Jint against a stub
 * maps library to check which stops fall inside the drawn circle.
 */
using System.Net;
using System.Text.RegularExpressions;
using Jint;

namespace BackEnd.Tests;

public class JobTests : IClassFixture<Site>
{
    private const string Map = "/PCWebPackage/DefaultU.aspx";
    private const string DefaultScript = "map.openInfoWindow(latlng, document.createTextNode('Test hiển thị!'))";
    private const string LookupScript = "function showMarkerWithinCircle(";

    /// <summary>
    /// Leaves the visitor in lookup mode with the map page loaded; every lookup-mode test starts
    /// here.
    /// </summary>
    private static async Task<Visitor> InLookupMode()
    {
        var visitor = new Visitor();
        await visitor.Get(Map);
        // An image button reports its click as name.x and name.y, so these two fields are what the
        // page sees as a click on the lookup button.
        var click = await visitor.PostBack(Map, "lookup.x=5", "lookup.y=5");
        Assert.Equal(HttpStatusCode.Redirect, click.StatusCode);
        Assert.Equal(Site.Root + Map, click.Headers.Location!.ToString());
        // Visitor follows no redirect, so this GET is what loads the lookup-mode page.
        await visitor.Get(Map);
        return visitor;
    }

    [Fact]
    public async Task FirstVisitGetsTheDefaultMapScript()
    {
        var visitor = new Visitor();
        Assert.Equal(HttpStatusCode.OK, (await visitor.Get(Map)).StatusCode);
        Assert.Contains(DefaultScript, visitor.Page);
        // With no pointX entries the default page carries no stop list.
        Assert.DoesNotContain("pointX[", visitor.Page);
    }

    [Fact]
    public async Task LookupRedirectsAndListsTheNineStopsWithADecimalPoint()
    {
        var visitor = await InLookupMode();
        Assert.Contains(LookupScript, visitor.Page);
        // The site runs under a vi_VN culture, where the decimal separator is a comma, so this
        // checks that the coordinates still print with a dot.
        Assert.Contains("pointX[0]='37.44624';pointY[0]='-122.11544';pointX[1]='37.44338';pointY[1]='-122.10943';"
            + "pointX[2]='37.44338';pointY[2]='-122.11303';pointX[3]='37.43193';pointY[3]='-122.09981';"
            + "pointX[4]='37.4292';pointY[4]='-122.09655';pointX[5]='37.42906';pointY[5]='-122.09947';"
            + "pointX[6]='37.4352';pointY[6]='-122.13792';pointX[7]='37.43861';pointY[7]='-122.14479';"
            + "pointX[8]='37.44474';pointY[8]='-122.12591';for (var i = 0; i <9; i++) {", visitor.Page);
        Assert.Contains("window.onload = initialize;", visitor.Page);
        Assert.DoesNotContain(DefaultScript, visitor.Page);
    }

    [Fact]
    public async Task LookupClickMarksTheFirstStopOnlyInsideTheDrawnCircle()
    {
        var visitor = await InLookupMode();
        // Lazy, single-line matching takes only the first inline script block.
        var script = Regex.Match(visitor.Page, "<script>(.*?)</script>", RegexOptions.Singleline).Groups[1].Value;
        // This replaces Page with the stub, so the next Execute of visitor.Page runs the stub and
        // not the map page.
        await visitor.Get("/stubs/gmaps.js");
        // Jint has no window object, so one is declared before the stub and page script touch it;
        // the map object below records the latitude of every GMarker added.
        var browser = new Engine().Execute("var window = {};").Execute(visitor.Page).Execute(script).Execute(@"
            var marked;
            var map = { clearOverlays: function () { }, addOverlay: function (o) { if (o instanceof GMarker) marked.push(o.latlng.lat()); } };
            function firstStopMarkedAfterClickAt(lat, lng) {
                marked = [];
                drawCircle(1, points, lat, lng, map);
                showMarkerWithinCircle(_offset, lat, lng, map, _circleradius);
                return marked.indexOf(37.44624) >= 0;
            }");
        // A one-mile circle there reaches 0.0145 degrees north and south, 0.0182 east and west; the stop is 0.016 away.
        Assert.False(browser.Evaluate("firstStopMarkedAfterClickAt(37.43024, -122.11544)").AsBoolean());
        // The same 0.016 offset, but east along the longitude, falls within the 0.0182 east-west
        // reach, so the stop is marked.
        Assert.True(browser.Evaluate("firstStopMarkedAfterClickAt(37.44624, -122.09944)").AsBoolean());
    }

    [Fact]
    public async Task DefaultClickBringsTheDefaultScriptBack()
    {
        var visitor = await InLookupMode();
        // The default image button, posted from lookup mode, must redirect like the lookup button
        // does.
        var click = await visitor.PostBack(Map, "default.x=5", "default.y=5");
        Assert.Equal(HttpStatusCode.Redirect, click.StatusCode);
        await visitor.Get(Map);
        Assert.Contains(DefaultScript, visitor.Page);
        Assert.DoesNotContain(LookupScript, visitor.Page);
    }

    [Fact]
    public async Task LeftMenuPostbackKeepsTheLookupMode()
    {
        var visitor = await InLookupMode();
        // A link-button postback names its control in __EVENTTARGET; it answers 200 in place, not
        // a redirect.
        var postback = await visitor.PostBack(Map, "__EVENTTARGET=lbtnDuongDi2", "__EVENTARGUMENT=");
        Assert.Equal(HttpStatusCode.OK, postback.StatusCode);
        Assert.Contains(LookupScript, visitor.Page);
    }

    [Theory]
    [InlineData("/AdminPackage/DefaultA.aspx")]
    [InlineData("/AdminPackage/LoginUI.aspx")]
    public async Task AdminAndLoginPagesRenderTheirForm(string page)
    {
        var visitor = new Visitor();
        Assert.Equal(HttpStatusCode.OK, (await visitor.Get(page)).StatusCode);
        Assert.Contains("<form method=\"post\"", visitor.Page);
    }
}
