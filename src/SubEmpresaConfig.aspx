<%@ Page Title="" Language="C#" MasterPageFile="~/SiteMaster.Master" AutoEventWireup="true" CodeBehind="SubEmpresaConfig.aspx.cs" Inherits="SyleRo.SubEmpresaConfig" %>

<asp:Content ID="Content1" ContentPlaceHolderID="MainContent" runat="server">
    <asp:UpdatePanel ID="UpdatePanel1" runat="server">
        <ContentTemplate>
            <div id="informativo" runat="server" class="informativo">
                <asp:Label ID="lblRespuesta" runat="server" />
            </div>
            <asp:UpdatePanel ID="panGrid" runat="server">
                <ContentTemplate>
                    <fieldset id="fs_SubEmpresa" runat="server">
                        <label>Sub-empresa</label>
                        <asp:DropDownList ID="ddl_SubEmpresa" runat="server" AutoPostBack="true" OnSelectedIndexChanged="ddl_SubEmpresa_SelectedIndexChanged" />
                    </fieldset>
                    <asp:Button ID="btnGuardar" runat="server" Text="Guardar" OnClick="btnGuardar_Click" />
                    <asp:Button ID="btnCerrar" runat="server" Text="Cerrar" OnClick="btnCerrar_Click" />
                    <div class="formulario">
                        <div><asp:CheckBox ID="cbx_manejaVoluetria" runat="server" Text="Maneja volumetría" /></div>
                        <div><asp:CheckBox ID="cbx_solicitaProveedor" runat="server" Text="Solicita proveedor" /></div>
                        <div><asp:CheckBox ID="cbx_solicitaCliente" runat="server" Text="Solicita cliente" /></div>
                        <div><asp:CheckBox ID="cbx_solicitaEmpaquetado" runat="server" Text="Empaqueta antes del despacho" /></div>
                        <div><asp:CheckBox ID="cbx_validaEan" runat="server" Text="Valida EAN" /></div>
                    </div>
                </ContentTemplate>
            </asp:UpdatePanel>
        </ContentTemplate>
    </asp:UpdatePanel>
</asp:Content>
