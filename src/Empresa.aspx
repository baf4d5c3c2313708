<%@ Page Title="" Language="C#" MasterPageFile="~/SiteMaster.Master" AutoEventWireup="true" CodeBehind="Empresa.aspx.cs" Inherits="SyleRo.Empresa" %>

<asp:Content ID="Content1" ContentPlaceHolderID="MainContent" runat="server">
    <asp:UpdatePanel ID="UpdatePanel1" runat="server">
        <ContentTemplate>
            <div id="informativo" runat="server" class="informativo">
                <asp:Label ID="lblRespuesta" runat="server" />
            </div>
            <asp:UpdatePanel ID="panGrid" runat="server">
                <ContentTemplate>
                    <asp:Panel ID="pn_buscadores" runat="server" DefaultButton="butBusca">
                        <asp:TextBox ID="txt_busNombre" runat="server" placeholder="Nombre" />
                        <asp:CheckBox ID="cbx_buscarActivos" runat="server" Text="Solo activas" Checked="true" />
                        <asp:Button ID="butBusca" runat="server" Text="Buscar" OnClick="butBuscaClick" />
                        <asp:Button ID="btnNuevo" runat="server" Text="Nueva empresa" OnClick="btnNuevo_Click" />
                    </asp:Panel>
                    <asp:GridView ID="gv_datos" runat="server" CssClass="grilla" AutoGenerateColumns="false" AllowPaging="true" PageSize="10"
                        OnPageIndexChanging="gv_datosPageIndexChanging" OnSelectedIndexChanging="gv_datosProSelectedIndexChanging" EmptyDataText="No hay empresas.">
                        <Columns>
                            <asp:BoundField DataField="CODIGO_EMP" HeaderText="Código" />
                            <asp:BoundField DataField="DESCRIPCION_EMP" HeaderText="Nombre" />
                            <asp:BoundField DataField="CODIGO_EMPRESA_EMP" HeaderText="Código de acceso" />
                            <asp:BoundField DataField="RUC_EMP" HeaderText="RUC" />
                            <asp:BoundField DataField="CORREO_EMP" HeaderText="E-mail" />
                            <asp:BoundField DataField="ESTADO_EMP" HeaderText="Activa" />
                            <asp:CommandField ShowSelectButton="true" SelectText="Editar" />
                        </Columns>
                    </asp:GridView>
                </ContentTemplate>
            </asp:UpdatePanel>
            <asp:UpdatePanel ID="panCrea" runat="server" Visible="false">
                <ContentTemplate>
                    <h3><asp:Label ID="lbl_etiqueta" runat="server" /></h3>
                    <asp:Button ID="btnGuardar" runat="server" Text="Guardar" OnClick="btnGuardar_Click" />
                    <asp:Button ID="btnCerrar" runat="server" Text="Cerrar" OnClick="btnCerrar_Click" />
                    <div class="formulario">
                        <div><label>Nombre</label><asp:TextBox ID="txt_nombre" runat="server" /></div>
                        <div><label>Representante</label><asp:TextBox ID="txt_representante" runat="server" /></div>
                        <div><label>RUC</label><asp:TextBox ID="txt_identifiacion" runat="server" /></div>
                        <div><label>Código de acceso</label><asp:TextBox ID="txt_codigoAcceso" runat="server" /></div>
                        <div><label>E-mail</label><asp:TextBox ID="txt_email" runat="server" /></div>
                        <div><label>Teléfono</label><asp:TextBox ID="txt_telefono" runat="server" /></div>
                        <div><label>Activa</label><asp:CheckBox ID="cbx_estaActivo" runat="server" /></div>
                    </div>
                </ContentTemplate>
            </asp:UpdatePanel>
        </ContentTemplate>
    </asp:UpdatePanel>
</asp:Content>
