<%@ Page Title="" Language="C#" MasterPageFile="~/CCMaster.Master" AutoEventWireup="true" CodeBehind="CambioClave.aspx.cs" Inherits="SyleRo.CambioClave" %>

<asp:Content ID="Content1" ContentPlaceHolderID="MainContent" runat="server">
    <div id="informativo" runat="server" class="informativo">
        <asp:Label ID="lblRespuesta" runat="server" />
    </div>
    <p>Su clave debe cambiarse antes de continuar.</p>
    <div class="formulario">
        <div><label>Nueva clave</label><asp:TextBox ID="txt_clave" runat="server" TextMode="Password" /></div>
        <div><label>Confirmación</label><asp:TextBox ID="txt_confirmaClave" runat="server" TextMode="Password" /></div>
    </div>
    <asp:Button ID="btn_cambiar" runat="server" Text="Cambiar clave" OnClick="btn_cambiar_Click" />
</asp:Content>
