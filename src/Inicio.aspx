<%@ Page Title="" Language="C#" MasterPageFile="~/SiteMaster.Master" AutoEventWireup="true" CodeBehind="Inicio.aspx.cs" Inherits="SyleRo.Inicio" %>

<asp:Content ID="Content1" ContentPlaceHolderID="MainContent" runat="server">
    <img id="imgPrincipal" runat="server" src="img/Inventario.png" alt="" />
    <iframe id="ifrmPrincipal" runat="server" src="about:blank" style="display: none;"></iframe>
</asp:Content>
