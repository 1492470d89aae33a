<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="WC_BusRouteViewListUI.ascx.cs" Inherits="BusMapProject.BUS.GUI.AdminPackage.WC_BusRouteViewListUI" %>
