<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="WC_BusStopEditUI.ascx.cs" Inherits="BusMapProject.BUS.GUI.AdminPackage.WC_BusStopEditUI" %>
