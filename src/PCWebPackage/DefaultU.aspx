<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="DefaultU.aspx.cs" Inherits="BusMapProject.BUS.GUI.PCWebPackage.DefaultU" %>
<%@ Register Src="WC_MobileUI.ascx" TagName="WC_MobileUI" TagPrefix="uc" %>
<%@ Register Src="WC_GuideUI.ascx" TagName="WC_GuideUI" TagPrefix="uc" %>
<%@ Register Src="WC_ContactUI.ascx" TagName="WC_ContactUI" TagPrefix="uc" %>
<!DOCTYPE html>
<html>
<head id="Head1" runat="server">
    <meta charset="utf-8" />
    <title>Bản đồ xe buýt</title>
    <script type="text/javascript" src="<%= System.Configuration.ConfigurationManager.AppSettings["MapsApi"] %>"></script>
</head>
<body onload="initialize()" onunload="GUnload()">
    <form id="form1" runat="server">
        <asp:Panel ID="pn_tabmenutd" runat="server">
            <asp:ImageButton ID="td" runat="server" AlternateText="Tìm đường" />
        </asp:Panel>
        <asp:Panel ID="pn_tabmenutt_hover" runat="server">
            <asp:ImageButton ID="tt_hover" runat="server" AlternateText="Tra tuyến" />
        </asp:Panel>
        <asp:Panel ID="pn_tabmenutd_hover" runat="server">
            <asp:ImageButton ID="td_hover" runat="server" AlternateText="Tìm đường" />
        </asp:Panel>
        <asp:Panel ID="pn_tabmenutt" runat="server">
            <asp:ImageButton ID="tt" runat="server" AlternateText="Tra tuyến" />
        </asp:Panel>
        <asp:ImageButton ID="lookup" runat="server" AlternateText="Tra cứu trạm" OnClick="LookUp_Click" />
        <asp:ImageButton ID="default" runat="server" AlternateText="Bản đồ" OnClick="Default_Click" />
        <asp:Panel ID="pnLeftMenu2" runat="server">
            <asp:Panel ID="pnLeftMenu" runat="server">
                <asp:LinkButton ID="lbtnDuongDi2" runat="server">Đường đi</asp:LinkButton>
                <asp:LinkButton ID="lbtnDiDong2" runat="server">Di động</asp:LinkButton>
                <asp:LinkButton ID="lbtnHuongDan2" runat="server">Hướng dẫn</asp:LinkButton>
                <asp:LinkButton ID="lbtnLienHe2" runat="server">Liên hệ</asp:LinkButton>
            </asp:Panel>
        </asp:Panel>
        <div id="mapDiv" style="width: 600px; height: 400px;"></div>
        <asp:Panel ID="pnFootertd" runat="server">
        </asp:Panel>
        <uc:WC_MobileUI ID="tabdidong" runat="server" />
        <uc:WC_GuideUI ID="tabhuongdan" runat="server" />
        <uc:WC_ContactUI ID="tablienhe" runat="server" />
    </form>
</body>
</html>
