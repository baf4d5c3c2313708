<%@ Page Title="" Language="C#" MasterPageFile="~/SiteMaster.Master" AutoEventWireup="true" CodeBehind="Justificacion.aspx.cs" Inherits="SyleRo.Justificacion" %>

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
                        <asp:CheckBox ID="cbx_buscarJustificados" runat="server" Text="Justificados" AutoPostBack="true" OnCheckedChanged="justificadosClick" />
                    </asp:Panel>
                    <asp:Panel ID="pnlJustificacionLote" runat="server">
                        <asp:Button ID="btnJustificar" runat="server" Text="Justificar seleccionados" OnClick="validaConsumosLoteClick" />
                    </asp:Panel>
                    <asp:Panel ID="pn_datos" runat="server">
                        <asp:GridView ID="gvJustificaciones" runat="server" CssClass="grilla" AutoGenerateColumns="false" AllowPaging="true" PageSize="20"
                            OnPageIndexChanging="gvJustificacionesPageIndexChanging" EmptyDataText="No hay impresiones.">
                            <Columns>
                                <asp:TemplateField>
                                    <HeaderTemplate>
                                        <asp:CheckBox ID="cb_selectHeader" runat="server" AutoPostBack="true" OnCheckedChanged="cb_selectHeader_ChckedChanged" />
                                    </HeaderTemplate>
                                    <ItemTemplate>
                                        <asp:CheckBox ID="cb_select" runat="server" AutoPostBack="true" OnCheckedChanged="cb_select_ChckedChanged" />
                                    </ItemTemplate>
                                </asp:TemplateField>
                                <asp:TemplateField HeaderText="Código">
                                    <ItemTemplate>
                                        <asp:Label ID="lbl_consumoId" runat="server" Text='<%# Eval("CODIGO_RIM") %>' />
                                    </ItemTemplate>
                                </asp:TemplateField>
                                <asp:BoundField DataField="USUARIO_RIM" HeaderText="Usuario" />
                                <asp:BoundField DataField="DOCUMENTO_RIM" HeaderText="Documento" />
                                <asp:BoundField DataField="FECHA_RIM" HeaderText="Fecha" />
                                <asp:BoundField DataField="IMPRESORA_RIM" HeaderText="Impresora" />
                                <asp:BoundField DataField="TIPO_PAGINA" HeaderText="Tipo de página" />
                                <asp:BoundField DataField="PAGINAS_RIM" HeaderText="Páginas" />
                                <asp:BoundField DataField="COSTO_PAGINA" HeaderText="Costo por página" />
                                <asp:BoundField DataField="COSTO_TOTAL" HeaderText="Costo" />
                                <asp:BoundField DataField="FECHA_CARGA_RIM" HeaderText="Cargado" />
                                <asp:BoundField DataField="MOTIVO_RIM" HeaderText="Motivo" />
                                <asp:BoundField DataField="FECHA_JUSTIFICA_RIM" HeaderText="Justificado" />
                                <asp:TemplateField>
                                    <ItemTemplate>
                                        <asp:Button ID="btnJustifica" runat="server" Text="Justificar" Enabled="false" OnClick="justificaClick" />
                                    </ItemTemplate>
                                </asp:TemplateField>
                            </Columns>
                        </asp:GridView>
                    </asp:Panel>
                    <asp:Panel ID="pnlCostos" runat="server">
                        <asp:GridView ID="gv_costo" runat="server" CssClass="grilla" AutoGenerateColumns="true" OnRowDataBound="gvTablaUno_RowDataBound" />
                    </asp:Panel>
                    <asp:Panel ID="pnlCobro" runat="server" CssClass="formulario">
                        <div><label>Documentos</label><asp:Label ID="txt_totalDocumentos" runat="server" /> <asp:Label ID="lbl_row_count" runat="server" /></div>
                        <div><label>Costo total</label><asp:Label ID="txt_costoTotal" runat="server" /></div>
                        <div><asp:Label ID="Label2" runat="server" Text="Los costos son del ciclo abierto." /></div>
                    </asp:Panel>
                    <asp:HiddenField ID="hf_justifica" runat="server" />
                    <ajaxToolkit:ModalPopupExtender ID="mp_motivoJustifica" runat="server" TargetControlID="hf_justifica" PopupControlID="pnlMotivo" BackgroundCssClass="fondoModal" />
                    <asp:UpdatePanel ID="ud_motivo" runat="server">
                        <ContentTemplate>
                            <asp:Panel ID="pnlMotivo" runat="server" CssClass="popup formulario">
                                <h3>Motivo de la justificación</h3>
                                <div><asp:TextBox ID="txt_motivo" runat="server" TextMode="MultiLine" Rows="3" Columns="40" /></div>
                                <div><asp:CheckBox ID="cb_subsidiado" runat="server" Text="Subsidiado" /></div>
                                <asp:Button ID="btnGrabar" runat="server" Text="Grabar" OnClick="justificaLote" />
                                <asp:Button ID="btnCancelar" runat="server" Text="Cancelar" OnClick="cancelaLoteClick" />
                            </asp:Panel>
                        </ContentTemplate>
                    </asp:UpdatePanel>
                </ContentTemplate>
            </asp:UpdatePanel>
        </ContentTemplate>
    </asp:UpdatePanel>
</asp:Content>
