<%@ Page Title="" Language="C#" MasterPageFile="~/SiteMaster.Master" AutoEventWireup="true" CodeBehind="Costo.aspx.cs" Inherits="SyleRo.Costo" %>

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
                    <asp:Panel ID="pn_datos" runat="server">
                        <asp:GridView ID="gvTiposPaginas" runat="server" CssClass="grilla" AutoGenerateColumns="false" AllowPaging="true" PageSize="10"
                            OnPageIndexChanging="gvUsuarioPageIndexChanging" OnSelectedIndexChanging="gvUsuarioProSelectedIndexChanging"
                            OnRowCommand="gvUsuarioRowCommand" EmptyDataText="No hay tipos de páginas asignados.">
                            <Columns>
                                <asp:BoundField DataField="CODIGO_CSBE" HeaderText="Código" />
                                <asp:BoundField DataField="CODIGO_COS" HeaderText="Tipo" />
                                <asp:BoundField DataField="NOMBRE_COS" HeaderText="Nombre" />
                                <asp:BoundField DataField="DESCRIPCION_COS" HeaderText="Descripción" />
                                <asp:BoundField DataField="HOMOLOGACION_CSBE" HeaderText="Homologación" />
                                <asp:BoundField DataField="COSTO_CSBE" HeaderText="Costo" />
                                <asp:CommandField ShowSelectButton="true" SelectText="Editar" />
                            </Columns>
                        </asp:GridView>
                        <div class="listas">
                            <div><label>Tipos disponibles</label><br /><asp:ListBox ID="lb_paginasDisponibles" runat="server" /></div>
                            <div>
                                <asp:LinkButton ID="img_pasarUno" runat="server" Text="&gt;" ToolTip="Asignar" OnClick="img_pasarUno_Click" /><br />
                                <asp:LinkButton ID="img_regresarUno" runat="server" Text="&lt;" ToolTip="Quitar" OnClick="img_regresarUno_Click" />
                            </div>
                            <div><label>Tipos asignados</label><br /><asp:ListBox ID="lb_paginaAsignado" runat="server" /></div>
                        </div>
                    </asp:Panel>
                </ContentTemplate>
            </asp:UpdatePanel>
            <asp:UpdatePanel ID="panCrea" runat="server" Visible="false">
                <ContentTemplate>
                    <h3><asp:Label ID="lbl_etiqueta" runat="server" /></h3>
                    <div class="formulario">
                        <div><label>Código</label><asp:TextBox ID="codigo_csbe" runat="server" ReadOnly="true" /></div>
                        <div><label>Tipo</label><asp:TextBox ID="codigo_cos" runat="server" ReadOnly="true" /></div>
                        <div><label>Nombre</label><asp:TextBox ID="txt_nombre" runat="server" /></div>
                        <div><label>Descripción</label><asp:TextBox ID="txt_descripcion" runat="server" /></div>
                        <div><label>Homologación</label><asp:TextBox ID="txt_homologa" runat="server" /></div>
                        <div><label>Costo por página</label><asp:TextBox ID="txt_costo" runat="server" /></div>
                        <div><label>Activo</label><asp:CheckBox ID="cbx_estaActivo" runat="server" /></div>
                    </div>
                    <asp:Button ID="btnGuardar" runat="server" Text="Guardar" OnClick="btnGuardar_Click" />
                    <asp:Button ID="btnCerrar" runat="server" Text="Cerrar" OnClick="btnCerrar_Click" />
                </ContentTemplate>
            </asp:UpdatePanel>
        </ContentTemplate>
    </asp:UpdatePanel>
</asp:Content>
