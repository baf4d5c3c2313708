<%@ Page Title="" Language="C#" MasterPageFile="~/SiteMaster.Master" AutoEventWireup="true" CodeBehind="About.aspx.cs" Inherits="SyleRo.About" %>

<asp:Content ID="Content1" ContentPlaceHolderID="MainContent" runat="server">
    <h3><asp:Label ID="lbl_nombre" runat="server" /></h3>
    <p>Control de los costos de impresión de la empresa.</p>
</asp:Content>
