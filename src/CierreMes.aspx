<%@ Page Title="" Language="C#" MasterPageFile="~/SiteMaster.Master" AutoEventWireup="true" CodeBehind="CierreMes.aspx.cs" Inherits="SyleRo.CierreMes" %>

<asp:Content ID="Content1" ContentPlaceHolderID="MainContent" runat="server">
    <asp:UpdatePanel ID="UpdatePanel1" runat="server">
        <ContentTemplate>
            <div id="informativo" runat="server" class="informativo">
                <asp:Label ID="lblRespuesta" runat="server" />
            </div>
            <asp:UpdatePanel ID="panGrid" runat="server">
                <ContentTemplate>
                    <asp:Panel ID="pn_buscadores" runat="server">
                        <asp:DropDownList ID="ddl_empresa" runat="server" AutoPostBack="true" OnSelectedIndexChanged="ddl_empresa_SelectedIndexChanged" />
                        <asp:DropDownList ID="ddl_subEmpresa" runat="server" AutoPostBack="true" OnSelectedIndexChanged="ddl_subEmpresa_SelectedIndexChanged" />
                    </asp:Panel>
                    <asp:Panel ID="pnlProcesar" runat="server">
                        <p>Cierra el ciclo abierto de la sub-empresa con sus registros de impresión.</p>
                        <asp:Button ID="btnProcesoManual" runat="server" Text="Cerrar el mes" OnClick="btnCierreMes_Click" />
                    </asp:Panel>
                </ContentTemplate>
            </asp:UpdatePanel>
        </ContentTemplate>
    </asp:UpdatePanel>
</asp:Content>
