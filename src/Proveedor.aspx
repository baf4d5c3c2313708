<%@ Page Title="" Language="C#" MasterPageFile="~/SiteMaster.Master" AutoEventWireup="true" CodeBehind="Proveedor.aspx.cs" Inherits="SyleRo.Proveedor" %>

<asp:Content ID="Content1" ContentPlaceHolderID="MainContent" runat="server">
    <asp:UpdatePanel ID="UpdatePanel1" runat="server">
        <ContentTemplate>
            <div id="informativo" runat="server" class="informativo">
                <asp:Label ID="lblRespuesta" runat="server" />
            </div>
            <asp:UpdatePanel ID="panGrid" runat="server">
                <ContentTemplate>
                    <asp:Panel ID="pn_buscadores" runat="server" DefaultButton="butBusca">
                        <asp:TextBox ID="txt_ruc" runat="server" placeholder="RUC" />
                        <asp:RegularExpressionValidator ID="RegularExpressionValidator1" runat="server" ControlToValidate="txt_ruc" ValidationExpression="\d*"
                            ErrorMessage="El RUC solo lleva números." ValidationGroup="busqueda" Display="Dynamic" />
                        <asp:TextBox ID="txt_descripcion" runat="server" placeholder="Nombre" />
                        <asp:TextBox ID="txt_codigoHomol" runat="server" placeholder="Código de homologación" />
                        <asp:CheckBox ID="cbx_buscarActivos" runat="server" Text="Solo activos" Checked="true" AutoPostBack="true" OnCheckedChanged="cbx_buscarActivos_CheckedChanged" />
                        <asp:Button ID="butBusca" runat="server" Text="Buscar" OnClick="butBuscaClick" ValidationGroup="busqueda" />
                        <asp:Button ID="btnNuevo" runat="server" Text="Nuevo proveedor" OnClick="btnNuevo_Click" CausesValidation="false" />
                    </asp:Panel>
                    <asp:GridView ID="gv_datos" runat="server" CssClass="grilla" AutoGenerateColumns="false" AllowPaging="true" PageSize="10"
                        OnPageIndexChanging="gv_datosPageIndexChanging" OnSelectedIndexChanging="gv_datosProSelectedIndexChanging" EmptyDataText="No hay proveedores.">
                        <Columns>
                            <asp:BoundField DataField="CODIGO_PRV" HeaderText="Código" />
                            <asp:BoundField DataField="DESCRIPCION_PRV" HeaderText="Nombre" />
                            <asp:BoundField DataField="RUC_PRV" HeaderText="RUC" />
                            <asp:BoundField DataField="DIRECCION_PRV" HeaderText="Dirección" />
                            <asp:BoundField DataField="EMAIL_PRV" HeaderText="E-mail" />
                            <asp:BoundField DataField="CODIGO_HOMOL_PRV" HeaderText="Homologación" />
                            <asp:BoundField DataField="ESTAACTIVO_PRV" HeaderText="Activo" />
                            <asp:CommandField ShowSelectButton="true" SelectText="Editar" />
                        </Columns>
                    </asp:GridView>
                </ContentTemplate>
            </asp:UpdatePanel>
            <asp:UpdatePanel ID="panCrea" runat="server" Visible="false">
                <ContentTemplate>
                    <h3><asp:Label ID="lbl_etiqueta" runat="server" /></h3>
                    <asp:Button ID="btnGuardar" runat="server" Text="Guardar" OnClick="btnGuardar_Click" ValidationGroup="proveedor" />
                    <asp:Button ID="btnCerrar" runat="server" Text="Cerrar" OnClick="btnCerrar_Click" CausesValidation="false" />
                    <div class="formulario">
                        <div>
                            <label>RUC</label><asp:TextBox ID="txt_rucPrv" runat="server" />
                            <asp:RegularExpressionValidator ID="RegularExpressionValidator2" runat="server" ControlToValidate="txt_rucPrv" ValidationExpression="\d*"
                                ErrorMessage="El RUC solo lleva números." ValidationGroup="proveedor" Display="Dynamic" />
                        </div>
                        <div><label>Nombre</label><asp:TextBox ID="txt_descripcionPrv" runat="server" /></div>
                        <div>
                            <label>Teléfono</label><asp:TextBox ID="txt_telefono" runat="server" />
                            <asp:RegularExpressionValidator ID="RegularExpressionValidator3" runat="server" ControlToValidate="txt_telefono" ValidationExpression="[\d\s+-]*"
                                ErrorMessage="El teléfono solo lleva números." ValidationGroup="proveedor" Display="Dynamic" />
                        </div>
                        <div><label>Código de homologación</label><asp:TextBox ID="txt_codigoHomologacion" runat="server" /></div>
                        <div><label>E-mail</label><asp:TextBox ID="txt_email" runat="server" /></div>
                        <div><label>Dirección</label><asp:TextBox ID="txt_direccion" runat="server" /></div>
                        <div><label>Activo</label><asp:CheckBox ID="cbx_estaActivo" runat="server" /></div>
                    </div>
                </ContentTemplate>
            </asp:UpdatePanel>
        </ContentTemplate>
    </asp:UpdatePanel>
</asp:Content>
