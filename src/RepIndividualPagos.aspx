<%@ Page Title="" Language="C#" MasterPageFile="~/SiteMaster.Master" AutoEventWireup="true" CodeBehind="RepIndividualPagos.aspx.cs" Inherits="SyleRo.RepIndividualPagos" %>

<asp:Content ID="Content1" ContentPlaceHolderID="MainContent" runat="server">
    <asp:UpdatePanel ID="UpdatePanel1" runat="server">
        <ContentTemplate>
            <div id="informativo" runat="server" class="informativo">
                <asp:Label ID="lblRespuesta" runat="server" />
            </div>
            <asp:Panel ID="pn_buscadores" runat="server" DefaultButton="butBusca">
                <asp:DropDownList ID="ddl_empresa" runat="server" AutoPostBack="true" OnSelectedIndexChanged="ddl_empresa_SelectedIndexChanged" />
                <asp:DropDownList ID="ddl_subEmpresa" runat="server" AutoPostBack="true" OnSelectedIndexChanged="ddl_subEmpresa_SelectedIndexChanged" />
                <asp:DropDownList ID="ddl_ciclo" runat="server" AutoPostBack="true" OnSelectedIndexChanged="ddl_ciclo_SelectedIndexChanged" />
                <asp:Button ID="butBusca" runat="server" Text="Buscar" OnClick="butBuscaClick" />
            </asp:Panel>
            <rsweb:ReportViewer ID="rv_costoCiclo" runat="server" />
        </ContentTemplate>
    </asp:UpdatePanel>
</asp:Content>
