<%@ Page Title="" Language="C#" MasterPageFile="~/SiteMaster.Master" AutoEventWireup="true" CodeBehind="SubEmpresa.aspx.cs" Inherits="SyleRo.SubEmpresa" %>

<asp:Content ID="Content1" ContentPlaceHolderID="MainContent" runat="server">
    <asp:UpdatePanel ID="UpdatePanel1" runat="server">
        <ContentTemplate>
            <div id="informativo" runat="server" class="informativo">
                <asp:Label ID="lblRespuesta" runat="server" />
            </div>
            <asp:UpdatePanel ID="panGrid" runat="server">
                <ContentTemplate>
                    <asp:Panel ID="pn_buscadores" runat="server" DefaultButton="butBusca">
                        <asp:DropDownList ID="lst_busEmpresa" runat="server" AutoPostBack="true" OnSelectedIndexChanged="lst_busEmpresa_SelectedIndexChanged" />
                        <asp:TextBox ID="txt_busNombre" runat="server" placeholder="Nombre" />
                        <asp:CheckBox ID="cbx_buscarActivos" runat="server" Text="Solo activas" Checked="true" />
                        <asp:Button ID="butBusca" runat="server" Text="Buscar" OnClick="butBuscaClick" />
                        <asp:Button ID="btnNuevo" runat="server" Text="Nueva sub-empresa" OnClick="btnNuevo_Click" />
                    </asp:Panel>
                    <asp:GridView ID="gvDatos" runat="server" CssClass="grilla" AutoGenerateColumns="false" AllowPaging="true" PageSize="10"
                        OnPageIndexChanging="gvDatosPageIndexChanging" OnSelectedIndexChanging="gvDatosProSelectedIndexChanging"
                        OnRowCommand="gvDatosRowCommand" EmptyDataText="No hay sub-empresas.">
                        <Columns>
                            <asp:BoundField DataField="CODIGO_SBE" HeaderText="Código" />
                            <asp:BoundField DataField="NOMBRE_SBE" HeaderText="Nombre" />
                            <asp:BoundField DataField="DESCRIPCION_SBE" HeaderText="Descripción" />
                            <asp:BoundField DataField="DIRECCION_SBE" HeaderText="Dirección" />
                            <asp:BoundField DataField="ESTAACTIVO_SBE" HeaderText="Activa" />
                            <asp:CommandField ShowSelectButton="true" SelectText="Editar" />
                            <asp:ButtonField CommandName="Config" Text="Config" />
                        </Columns>
                    </asp:GridView>
                </ContentTemplate>
            </asp:UpdatePanel>
            <asp:UpdatePanel ID="panCrea" runat="server" Visible="false">
                <Triggers>
                    <asp:PostBackTrigger ControlID="btnGuardar" />
                </Triggers>
                <ContentTemplate>
                    <h3><asp:Label ID="lbl_etiqueta" runat="server" /></h3>
                    <div class="formulario">
                        <div><label>Empresa</label><asp:DropDownList ID="ddl_empresa" runat="server" OnSelectedIndexChanged="ddl_empresa_SelectedIndexChanged" /></div>
                    </div>
                    <asp:Button ID="btnGuardar" runat="server" Text="Guardar" OnClick="btnGuardar_Click" />
                    <asp:Button ID="btnCerrar" runat="server" Text="Cerrar" OnClick="btnCerrar_Click" />
                    <div class="formulario">
                        <div><label>Nombre</label><asp:TextBox ID="txt_nombre" runat="server" /></div>
                        <div><label>Descripción</label><asp:TextBox ID="txt_descripcion" runat="server" /></div>
                        <div><label>Representante</label><asp:TextBox ID="txt_representante" runat="server" /></div>
                        <div><label>RUC</label><asp:TextBox ID="txt_identifiacion" runat="server" /></div>
                        <div><label>E-mail</label><asp:TextBox ID="txt_email" runat="server" /></div>
                        <div><label>Teléfono</label><asp:TextBox ID="txt_telefono" runat="server" /></div>
                        <div><label>Dirección</label><asp:TextBox ID="txt_direccion" runat="server" /></div>
                        <div><label>Activa</label><asp:CheckBox ID="cbx_estaActivo" runat="server" /></div>
                        <div><asp:Label ID="Label1" runat="server" AssociatedControlID="fuArchivo" Text="Logo (jpg o png)" /></div>
                        <asp:UpdatePanel ID="UpdatePanel2" runat="server">
                            <ContentTemplate>
                                <div><asp:FileUpload ID="fuArchivo" runat="server" accept=".jpg,.png" /></div>
                                <div>
                                    <asp:Label ID="lbl_modificaUsuario" runat="server" AssociatedControlID="cbx_modificaDatosUsuarios" Text="Modifica datos de usuarios" />
                                    <asp:CheckBox ID="cbx_modificaDatosUsuarios" runat="server" />
                                </div>
                                <div><img id="logoCliente" runat="server" src="img/Inventario.png" alt="Logo" style="max-height: 80px;" /></div>
                            </ContentTemplate>
                        </asp:UpdatePanel>
                        <div><asp:LinkButton ID="LinkButton4" runat="server" Text="Formato de impresión" OnClick="lb_verImpresion_Click" /></div>
                    </div>
                    <asp:HiddenField ID="hf_codigo" runat="server" />
                    <ajaxToolkit:ModalPopupExtender ID="mp_codigo" runat="server" TargetControlID="hf_codigo" PopupControlID="ud_codigo" BackgroundCssClass="fondoModal" />
                    <asp:UpdatePanel ID="ud_codigo" runat="server">
                        <ContentTemplate>
                            <div class="popup">
                                <asp:Image ID="imgCodigoQR" runat="server" AlternateText="Código" />
                                <asp:LinkButton ID="LinkButton1" runat="server" Text="Cerrar" OnClick="bnt_cerrarObservaciones_Click" />
                            </div>
                        </ContentTemplate>
                    </asp:UpdatePanel>
                </ContentTemplate>
            </asp:UpdatePanel>
        </ContentTemplate>
    </asp:UpdatePanel>
</asp:Content>
