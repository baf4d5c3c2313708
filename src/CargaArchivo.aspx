<%@ Page Title="" Language="C#" MasterPageFile="~/SiteMaster.Master" AutoEventWireup="true" CodeBehind="CargaArchivo.aspx.cs" Inherits="SyleRo.CargaArchivo" %>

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
                    <asp:Panel ID="pnlUltimaCarga" runat="server">
                        <label>Última carga:</label>
                        <asp:Label ID="lbl_fechaUltimaCarga" runat="server" />
                    </asp:Panel>
                    <asp:Panel ID="pn_parametros" runat="server" CssClass="formulario">
                        <div><label>Código</label><asp:TextBox ID="txt_id" runat="server" ReadOnly="true" /></div>
                        <div><label>Ruta del archivo</label><asp:TextBox ID="txt_path" runat="server" Enabled="false" Width="320px" /></div>
                        <div><label>Carga automática</label><asp:CheckBox ID="cbx_automatico" runat="server" Enabled="false" /></div>
                        <div><label>Intervalo (minutos)</label><asp:TextBox ID="txt_intervalo" runat="server" Enabled="false" /></div>
                        <div><label>Horario</label><asp:TextBox ID="txt_horario" runat="server" Enabled="false" /></div>
                    </asp:Panel>
                    <asp:Panel ID="pnlProcesar" runat="server">
                        <asp:Button ID="btnEditar" runat="server" Text="Editar" OnClick="btnEditar_Click" />
                        <asp:Button ID="btnGuardar" runat="server" Text="Guardar" OnClick="btnGuardar_Click" Enabled="false" />
                        <asp:Button ID="btnProcesoManual" runat="server" Text="Proceso manual" OnClick="btnProcesoManual_Click" />
                    </asp:Panel>
                </ContentTemplate>
            </asp:UpdatePanel>
        </ContentTemplate>
    </asp:UpdatePanel>
</asp:Content>
