<%@ Page Title="" Language="C#" MasterPageFile="~/SiteMaster.Master" AutoEventWireup="true" CodeBehind="Perfil.aspx.cs" Inherits="SyleRo.Perfil" %>

<asp:Content ID="Content1" ContentPlaceHolderID="MainContent" runat="server">
    <asp:UpdatePanel ID="UpdatePanel1" runat="server">
        <ContentTemplate>
            <div id="informativo" runat="server" class="informativo">
                <asp:Label ID="lblRespuesta" runat="server" />
            </div>
            <asp:UpdatePanel ID="panGrid" runat="server">
                <ContentTemplate>
                    <asp:Panel ID="pn_buscadores" runat="server" DefaultButton="butBusca">
                        <asp:Label ID="lbl_empresa" runat="server" AssociatedControlID="ddl_empresa" Text="Empresa" />
                        <asp:Label ID="lbl_subEmpresa" runat="server" AssociatedControlID="ddl_subEmpresa" Text="Sub-empresa" />
                        <asp:DropDownList ID="ddl_empresa" runat="server" AutoPostBack="true" OnSelectedIndexChanged="ddl_empresa_SelectedIndexChanged" />
                        <asp:DropDownList ID="ddl_subEmpresa" runat="server" AutoPostBack="true" OnSelectedIndexChanged="ddl_subEmpresa_SelectedIndexChanged" />
                        <asp:TextBox ID="txt_busNombre" runat="server" placeholder="Nombre" />
                        <asp:CheckBox ID="cbx_buscarActivos" runat="server" Text="Solo activos" Checked="true" />
                        <asp:Button ID="butBusca" runat="server" Text="Buscar" OnClick="butBuscaClick" />
                        <asp:Button ID="btnNuevo" runat="server" Text="Nuevo perfil" OnClick="btnNuevo_Click" />
                    </asp:Panel>
                    <asp:GridView ID="gvGrid" runat="server" CssClass="grilla" AutoGenerateColumns="false" AllowPaging="true" PageSize="10"
                        OnPageIndexChanging="gvGridPageIndexChanging" OnSelectedIndexChanging="gvGridProSelectedIndexChanging" EmptyDataText="No hay perfiles.">
                        <Columns>
                            <asp:BoundField DataField="CODIGO_PUS" HeaderText="Código" />
                            <asp:BoundField DataField="NOMBRE_PUS" HeaderText="Nombre" />
                            <asp:BoundField DataField="DESCRIPCION_PUS" HeaderText="Descripción" />
                            <asp:BoundField DataField="AREA_PUS" HeaderText="Área" />
                            <asp:BoundField DataField="ESTAACTIVO_PUS" HeaderText="Activo" />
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
                        <div><label>Área</label><asp:TextBox ID="txt_area" runat="server" /></div>
                        <div><label>Activo</label><asp:CheckBox ID="cbx_estaActivo" runat="server" /></div>
                        <div><label>Descripción</label><asp:TextBox ID="txt_descripcion" runat="server" /></div>
                    </div>
                    <div class="listas">
                        <div><label>Páginas disponibles</label><br /><asp:ListBox ID="lb_paginasDisponibles" runat="server" /></div>
                        <div>
                            <asp:LinkButton ID="img_pasarUno" runat="server" Text="&gt;" ToolTip="Asignar" OnClick="img_pasarUno_Click" /><br />
                            <asp:LinkButton ID="img_regresarUno" runat="server" Text="&lt;" ToolTip="Quitar" OnClick="img_regresarUno_Click" />
                        </div>
                        <div><label>Páginas asignadas</label><br /><asp:ListBox ID="lb_paginasAsignadas" runat="server" /></div>
                    </div>
                </ContentTemplate>
            </asp:UpdatePanel>
        </ContentTemplate>
    </asp:UpdatePanel>
</asp:Content>
