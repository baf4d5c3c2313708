#pragma warning disable 1591

namespace SyleRo.WS_Template {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="WS_TemplateSoap", Namespace="http://tempuri.org/")]
    public partial class WS_Template : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback SendEmailOperationCompleted;
        
        private System.Threading.SendOrPostCallback devuelveRegistroUsuariosOperationCompleted;
        
        private System.Threading.SendOrPostCallback devuelveTextoCorreoOperationCompleted;
        
        private System.Threading.SendOrPostCallback devuelveListaImpresorasSubEmpresaOperationCompleted;
        
        private System.Threading.SendOrPostCallback fn_insertaActualizaUsuarioOperationCompleted;
        
        private System.Threading.SendOrPostCallback devuelveListaPerfilUsuariosOperationCompleted;
        
        private System.Threading.SendOrPostCallback fn_insertaActualizaPerfilesUsuarioOperationCompleted;
        
        private System.Threading.SendOrPostCallback fn_consultaParametrosSMTPOperationCompleted;
        
        private System.Threading.SendOrPostCallback devuelveListaSubEmpresaPorUsuarioOperationCompleted;
        
        private System.Threading.SendOrPostCallback devuelveListaDeCierresOperationCompleted;
        
        private System.Threading.SendOrPostCallback devuelveParametrosCargaArchivoOperationCompleted;
        
        private System.Threading.SendOrPostCallback editaParametrosCargaArchivoOperationCompleted;
        
        private System.Threading.SendOrPostCallback devuelveDetallesCierreOperationCompleted;
        
        private System.Threading.SendOrPostCallback asignaFechaInicialCicloOperationCompleted;
        
        private System.Threading.SendOrPostCallback devuelveListaSubEmpresasOperationCompleted;
        
        private System.Threading.SendOrPostCallback fn_actualizaSubEmpresasUsuarioOperationCompleted;
        
        private System.Threading.SendOrPostCallback devuelveListaDePerfilesOperationCompleted;
        
        private System.Threading.SendOrPostCallback fn_insertaActualizaPerfilesOperationCompleted;
        
        private System.Threading.SendOrPostCallback devuelveListaMenuPorPerfilOperationCompleted;
        
        private System.Threading.SendOrPostCallback fn_insertaActualizaPaginasOperationCompleted;
        
        private System.Threading.SendOrPostCallback devuelveListaDeEmpresaOperationCompleted;
        
        private System.Threading.SendOrPostCallback fn_insertaActualizaEmpresaOperationCompleted;
        
        private System.Threading.SendOrPostCallback devuelveFormatoDeImpresionDeSubEmpresaOperationCompleted;
        
        private System.Threading.SendOrPostCallback devuelveListaDeSubEmpresaOperationCompleted;
        
        private System.Threading.SendOrPostCallback fn_insertaActualizaSubEmpresaOperationCompleted;
        
        private System.Threading.SendOrPostCallback devuelveListaDatosActivosOperationCompleted;
        
        private System.Threading.SendOrPostCallback devuelvePaginasImpresionOperationCompleted;
        
        private System.Threading.SendOrPostCallback activaInactivaPaginasOperationCompleted;
        
        private System.Threading.SendOrPostCallback devuelvePaginasCostosOperationCompleted;
        
        private System.Threading.SendOrPostCallback actualizaPaginaCostoOperationCompleted;
        
        private System.Threading.SendOrPostCallback devuelveParametrosImporteOperationCompleted;
        
        private System.Threading.SendOrPostCallback activaInactivaParametrosOperationCompleted;
        
        private System.Threading.SendOrPostCallback devuelveParametrosHomologacionOperationCompleted;
        
        private System.Threading.SendOrPostCallback actualizaParametroHomologacionOperationCompleted;
        
        private System.Threading.SendOrPostCallback insertaRegistroImpresionOperationCompleted;
        
        private System.Threading.SendOrPostCallback devuelveJustificacionesMensualesOperationCompleted;
        
        private System.Threading.SendOrPostCallback devuelveTotalesCostosOperationCompleted;
        
        private System.Threading.SendOrPostCallback justificaConMotivoOperationCompleted;
        
        private System.Threading.SendOrPostCallback insertaLogCargaArchivoOperationCompleted;
        
        private System.Threading.SendOrPostCallback devuelveUltimaCargaOperationCompleted;
        
        private System.Threading.SendOrPostCallback ejecutaCierreMensualOperationCompleted;
        
        private System.Threading.SendOrPostCallback mv_loginOperationCompleted;
        
        private System.Threading.SendOrPostCallback mv_empresasOperationCompleted;
        
        private System.Threading.SendOrPostCallback insertaActualizaClienteOperationCompleted;
        
        private System.Threading.SendOrPostCallback buscaClientesDespachoOperationCompleted;
        
        private System.Threading.SendOrPostCallback verificaReqProveedoresOperationCompleted;
        
        private System.Threading.SendOrPostCallback verificaReqClientesOperationCompleted;
        
        private System.Threading.SendOrPostCallback actualizaSubEmpresaConfigOperationCompleted;
        
        private System.Threading.SendOrPostCallback devuelveListaProveedorPorUsuarioOperationCompleted;
        
        private System.Threading.SendOrPostCallback devuelveListaUnidadMedidaOperationCompleted;
        
        private System.Threading.SendOrPostCallback insertaActualizaUnidadMedidaOperationCompleted;
        
        private System.Threading.SendOrPostCallback devuelveTodosProductosOperationCompleted;
        
        private System.Threading.SendOrPostCallback fn_insertaClienteOperationCompleted;
        
        private System.Threading.SendOrPostCallback fn_buscarClienteOperationCompleted;
        
        private System.Threading.SendOrPostCallback fn_insertaFacturaOperationCompleted;
        
        private System.Threading.SendOrPostCallback fn_insertaDetalleFacturaOperationCompleted;
        
        private System.Threading.SendOrPostCallback fn_validaFacturaOperationCompleted;
        
        private System.Threading.SendOrPostCallback devuelveReporteFacturacionOperationCompleted;
        
        private System.Threading.SendOrPostCallback devuelveReporteConsumosOperationCompleted;
        
        private System.Threading.SendOrPostCallback devuelveReporteGeneralConsumosOperationCompleted;
        
        private System.Threading.SendOrPostCallback devuelveReporteHorasAcumuladoOperationCompleted;
        
        private System.Threading.SendOrPostCallback devuelveListaDeProveedoresOperationCompleted;
        
        private System.Threading.SendOrPostCallback creaActualizaProveedorOperationCompleted;
        
        private System.Threading.SendOrPostCallback devuelveListaTipoOrdenOperationCompleted;
        
        private System.Threading.SendOrPostCallback devuelveListaEmpresasManejaUsuarioOperationCompleted;
        
        private System.Threading.SendOrPostCallback devuevleListaTipoProductosOperationCompleted;
        
        private System.Threading.SendOrPostCallback fn_insertaActualizaTipoProductoOperationCompleted;
        
        private System.Threading.SendOrPostCallback devuelveListaTipoArticulosOperationCompleted;
        
        private System.Threading.SendOrPostCallback fn_insertaActualizaTipoArticulosOperationCompleted;
        
        private System.Threading.SendOrPostCallback devuelveListaLogsOperationCompleted;
        
        private System.Threading.SendOrPostCallback devuelveDatosProdOperationCompleted;
        
        private System.Threading.SendOrPostCallback fn_insertaActualizaProductosCodigoOperationCompleted;
        
        private System.Threading.SendOrPostCallback fn_creaActualizaProductoOperationCompleted;
        
        private System.Threading.SendOrPostCallback devuelveListaDeAgenciaOperationCompleted;
        
        private System.Threading.SendOrPostCallback fn_insertaActualizaAgenciaOperationCompleted;
        
        private System.Threading.SendOrPostCallback devuelveListaDeUnidadMedidaOperationCompleted;
        
        private System.Threading.SendOrPostCallback devuelveListaDeProductoOperationCompleted;
        
        private System.Threading.SendOrPostCallback devuelveDatosProductoOperationCompleted;
        
        private System.Threading.SendOrPostCallback fn_insertaActualizaProductoOperationCompleted;
        
        private System.Threading.SendOrPostCallback fn_TemporalOperationCompleted;
        
        private System.Threading.SendOrPostCallback fn_actualizar_ParametroOperationCompleted;
        
        private System.Threading.SendOrPostCallback fn_consulta_parametroOperationCompleted;
        
        private System.Threading.SendOrPostCallback fn_cambio_claveOperationCompleted;
        
        private System.Threading.SendOrPostCallback fn_reset_usuariosOperationCompleted;
        
        private System.Threading.SendOrPostCallback fn_autenticaPorActiveDirectoryOperationCompleted;
        
        private System.Threading.SendOrPostCallback envio_correo_usuarioOperationCompleted;
        
        private System.Threading.SendOrPostCallback fn_reseteaClavePorUsuarioOperationCompleted;
        
        private System.Threading.SendOrPostCallback fn_datosUsuarioOperationCompleted;
        
        private System.Threading.SendOrPostCallback fn_insertarEtiquetaImpresaOperationCompleted;
        
        private System.Threading.SendOrPostCallback autenticaUsuarioOperationCompleted;
        
        private System.Threading.SendOrPostCallback autenticaUsuarioADOperationCompleted;
        
        private System.Threading.SendOrPostCallback devuelvePaginasDisponiblesParaUsuarioOperationCompleted;
        
        private System.Threading.SendOrPostCallback devuelveTiposProductosSubEmpresaOperationCompleted;
        
        private System.Threading.SendOrPostCallback devuelveProductosPorTiposOperationCompleted;
        
        private System.Threading.SendOrPostCallback devuelveTiposCodigosOperationCompleted;
        
        private System.Threading.SendOrPostCallback devuelveUnidadesMedidaOperationCompleted;
        
        private System.Threading.SendOrPostCallback fn_insertaActualizaPrdctoOperationCompleted;
        
        private System.Threading.SendOrPostCallback devuelveAlertasParaUsuarioOperationCompleted;
        
        private System.Threading.SendOrPostCallback imprimeCodigoBarrasOperationCompleted;
        
        private System.Threading.SendOrPostCallback imprimeCodigoQROperationCompleted;
        
        private System.Threading.SendOrPostCallback imprimeFacturaZPLOperationCompleted;
        
        private System.Threading.SendOrPostCallback imprimeFacturaOperationCompleted;
        
        private System.Threading.SendOrPostCallback devuelveListaDeImpresoraOperationCompleted;
        
        private System.Threading.SendOrPostCallback devuelveListaDePlataformasOperationCompleted;
        
        private System.Threading.SendOrPostCallback devuelveListaUsuariosOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;

        /// <remarks/>
        public WS_Template() {
            this.Url = global::SyleRo.Properties.Settings.Default.SyleRo_WS_Template_WS_Template;
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }

        public new string Url {
            get {
                return base.Url;
            }
            set {
                if ((((this.IsLocalFileSystemWebService(base.Url) == true) 
                            && (this.useDefaultCredentialsSetExplicitly == false)) 
                            && (this.IsLocalFileSystemWebService(value) == false))) {
                    base.UseDefaultCredentials = false;
                }
                base.Url = value;
            }
        }

        public new bool UseDefaultCredentials {
            get {
                return base.UseDefaultCredentials;
            }
            set {
                base.UseDefaultCredentials = value;
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }

        /// <remarks/>
        public event SendEmailCompletedEventHandler SendEmailCompleted;
        
        /// <remarks/>
        public event devuelveRegistroUsuariosCompletedEventHandler devuelveRegistroUsuariosCompleted;
        
        /// <remarks/>
        public event devuelveTextoCorreoCompletedEventHandler devuelveTextoCorreoCompleted;
        
        /// <remarks/>
        public event devuelveListaImpresorasSubEmpresaCompletedEventHandler devuelveListaImpresorasSubEmpresaCompleted;
        
        /// <remarks/>
        public event fn_insertaActualizaUsuarioCompletedEventHandler fn_insertaActualizaUsuarioCompleted;
        
        /// <remarks/>
        public event devuelveListaPerfilUsuariosCompletedEventHandler devuelveListaPerfilUsuariosCompleted;
        
        /// <remarks/>
        public event fn_insertaActualizaPerfilesUsuarioCompletedEventHandler fn_insertaActualizaPerfilesUsuarioCompleted;
        
        /// <remarks/>
        public event fn_consultaParametrosSMTPCompletedEventHandler fn_consultaParametrosSMTPCompleted;
        
        /// <remarks/>
        public event devuelveListaSubEmpresaPorUsuarioCompletedEventHandler devuelveListaSubEmpresaPorUsuarioCompleted;
        
        /// <remarks/>
        public event devuelveListaDeCierresCompletedEventHandler devuelveListaDeCierresCompleted;
        
        /// <remarks/>
        public event devuelveParametrosCargaArchivoCompletedEventHandler devuelveParametrosCargaArchivoCompleted;
        
        /// <remarks/>
        public event editaParametrosCargaArchivoCompletedEventHandler editaParametrosCargaArchivoCompleted;
        
        /// <remarks/>
        public event devuelveDetallesCierreCompletedEventHandler devuelveDetallesCierreCompleted;
        
        /// <remarks/>
        public event asignaFechaInicialCicloCompletedEventHandler asignaFechaInicialCicloCompleted;
        
        /// <remarks/>
        public event devuelveListaSubEmpresasCompletedEventHandler devuelveListaSubEmpresasCompleted;
        
        /// <remarks/>
        public event fn_actualizaSubEmpresasUsuarioCompletedEventHandler fn_actualizaSubEmpresasUsuarioCompleted;
        
        /// <remarks/>
        public event devuelveListaDePerfilesCompletedEventHandler devuelveListaDePerfilesCompleted;
        
        /// <remarks/>
        public event fn_insertaActualizaPerfilesCompletedEventHandler fn_insertaActualizaPerfilesCompleted;
        
        /// <remarks/>
        public event devuelveListaMenuPorPerfilCompletedEventHandler devuelveListaMenuPorPerfilCompleted;
        
        /// <remarks/>
        public event fn_insertaActualizaPaginasCompletedEventHandler fn_insertaActualizaPaginasCompleted;
        
        /// <remarks/>
        public event devuelveListaDeEmpresaCompletedEventHandler devuelveListaDeEmpresaCompleted;
        
        /// <remarks/>
        public event fn_insertaActualizaEmpresaCompletedEventHandler fn_insertaActualizaEmpresaCompleted;
        
        /// <remarks/>
        public event devuelveFormatoDeImpresionDeSubEmpresaCompletedEventHandler devuelveFormatoDeImpresionDeSubEmpresaCompleted;
        
        /// <remarks/>
        public event devuelveListaDeSubEmpresaCompletedEventHandler devuelveListaDeSubEmpresaCompleted;
        
        /// <remarks/>
        public event fn_insertaActualizaSubEmpresaCompletedEventHandler fn_insertaActualizaSubEmpresaCompleted;
        
        /// <remarks/>
        public event devuelveListaDatosActivosCompletedEventHandler devuelveListaDatosActivosCompleted;
        
        /// <remarks/>
        public event devuelvePaginasImpresionCompletedEventHandler devuelvePaginasImpresionCompleted;
        
        /// <remarks/>
        public event activaInactivaPaginasCompletedEventHandler activaInactivaPaginasCompleted;
        
        /// <remarks/>
        public event devuelvePaginasCostosCompletedEventHandler devuelvePaginasCostosCompleted;
        
        /// <remarks/>
        public event actualizaPaginaCostoCompletedEventHandler actualizaPaginaCostoCompleted;
        
        /// <remarks/>
        public event devuelveParametrosImporteCompletedEventHandler devuelveParametrosImporteCompleted;
        
        /// <remarks/>
        public event activaInactivaParametrosCompletedEventHandler activaInactivaParametrosCompleted;
        
        /// <remarks/>
        public event devuelveParametrosHomologacionCompletedEventHandler devuelveParametrosHomologacionCompleted;
        
        /// <remarks/>
        public event actualizaParametroHomologacionCompletedEventHandler actualizaParametroHomologacionCompleted;
        
        /// <remarks/>
        public event insertaRegistroImpresionCompletedEventHandler insertaRegistroImpresionCompleted;
        
        /// <remarks/>
        public event devuelveJustificacionesMensualesCompletedEventHandler devuelveJustificacionesMensualesCompleted;
        
        /// <remarks/>
        public event devuelveTotalesCostosCompletedEventHandler devuelveTotalesCostosCompleted;
        
        /// <remarks/>
        public event justificaConMotivoCompletedEventHandler justificaConMotivoCompleted;
        
        /// <remarks/>
        public event insertaLogCargaArchivoCompletedEventHandler insertaLogCargaArchivoCompleted;
        
        /// <remarks/>
        public event devuelveUltimaCargaCompletedEventHandler devuelveUltimaCargaCompleted;
        
        /// <remarks/>
        public event ejecutaCierreMensualCompletedEventHandler ejecutaCierreMensualCompleted;
        
        /// <remarks/>
        public event mv_loginCompletedEventHandler mv_loginCompleted;
        
        /// <remarks/>
        public event mv_empresasCompletedEventHandler mv_empresasCompleted;
        
        /// <remarks/>
        public event insertaActualizaClienteCompletedEventHandler insertaActualizaClienteCompleted;
        
        /// <remarks/>
        public event buscaClientesDespachoCompletedEventHandler buscaClientesDespachoCompleted;
        
        /// <remarks/>
        public event verificaReqProveedoresCompletedEventHandler verificaReqProveedoresCompleted;
        
        /// <remarks/>
        public event verificaReqClientesCompletedEventHandler verificaReqClientesCompleted;
        
        /// <remarks/>
        public event actualizaSubEmpresaConfigCompletedEventHandler actualizaSubEmpresaConfigCompleted;
        
        /// <remarks/>
        public event devuelveListaProveedorPorUsuarioCompletedEventHandler devuelveListaProveedorPorUsuarioCompleted;
        
        /// <remarks/>
        public event devuelveListaUnidadMedidaCompletedEventHandler devuelveListaUnidadMedidaCompleted;
        
        /// <remarks/>
        public event insertaActualizaUnidadMedidaCompletedEventHandler insertaActualizaUnidadMedidaCompleted;
        
        /// <remarks/>
        public event devuelveTodosProductosCompletedEventHandler devuelveTodosProductosCompleted;
        
        /// <remarks/>
        public event fn_insertaClienteCompletedEventHandler fn_insertaClienteCompleted;
        
        /// <remarks/>
        public event fn_buscarClienteCompletedEventHandler fn_buscarClienteCompleted;
        
        /// <remarks/>
        public event fn_insertaFacturaCompletedEventHandler fn_insertaFacturaCompleted;
        
        /// <remarks/>
        public event fn_insertaDetalleFacturaCompletedEventHandler fn_insertaDetalleFacturaCompleted;
        
        /// <remarks/>
        public event fn_validaFacturaCompletedEventHandler fn_validaFacturaCompleted;
        
        /// <remarks/>
        public event devuelveReporteFacturacionCompletedEventHandler devuelveReporteFacturacionCompleted;
        
        /// <remarks/>
        public event devuelveReporteConsumosCompletedEventHandler devuelveReporteConsumosCompleted;
        
        /// <remarks/>
        public event devuelveReporteGeneralConsumosCompletedEventHandler devuelveReporteGeneralConsumosCompleted;
        
        /// <remarks/>
        public event devuelveReporteHorasAcumuladoCompletedEventHandler devuelveReporteHorasAcumuladoCompleted;
        
        /// <remarks/>
        public event devuelveListaDeProveedoresCompletedEventHandler devuelveListaDeProveedoresCompleted;
        
        /// <remarks/>
        public event creaActualizaProveedorCompletedEventHandler creaActualizaProveedorCompleted;
        
        /// <remarks/>
        public event devuelveListaTipoOrdenCompletedEventHandler devuelveListaTipoOrdenCompleted;
        
        /// <remarks/>
        public event devuelveListaEmpresasManejaUsuarioCompletedEventHandler devuelveListaEmpresasManejaUsuarioCompleted;
        
        /// <remarks/>
        public event devuevleListaTipoProductosCompletedEventHandler devuevleListaTipoProductosCompleted;
        
        /// <remarks/>
        public event fn_insertaActualizaTipoProductoCompletedEventHandler fn_insertaActualizaTipoProductoCompleted;
        
        /// <remarks/>
        public event devuelveListaTipoArticulosCompletedEventHandler devuelveListaTipoArticulosCompleted;
        
        /// <remarks/>
        public event fn_insertaActualizaTipoArticulosCompletedEventHandler fn_insertaActualizaTipoArticulosCompleted;
        
        /// <remarks/>
        public event devuelveListaLogsCompletedEventHandler devuelveListaLogsCompleted;
        
        /// <remarks/>
        public event devuelveDatosProdCompletedEventHandler devuelveDatosProdCompleted;
        
        /// <remarks/>
        public event fn_insertaActualizaProductosCodigoCompletedEventHandler fn_insertaActualizaProductosCodigoCompleted;
        
        /// <remarks/>
        public event fn_creaActualizaProductoCompletedEventHandler fn_creaActualizaProductoCompleted;
        
        /// <remarks/>
        public event devuelveListaDeAgenciaCompletedEventHandler devuelveListaDeAgenciaCompleted;
        
        /// <remarks/>
        public event fn_insertaActualizaAgenciaCompletedEventHandler fn_insertaActualizaAgenciaCompleted;
        
        /// <remarks/>
        public event devuelveListaDeUnidadMedidaCompletedEventHandler devuelveListaDeUnidadMedidaCompleted;
        
        /// <remarks/>
        public event devuelveListaDeProductoCompletedEventHandler devuelveListaDeProductoCompleted;
        
        /// <remarks/>
        public event devuelveDatosProductoCompletedEventHandler devuelveDatosProductoCompleted;
        
        /// <remarks/>
        public event fn_insertaActualizaProductoCompletedEventHandler fn_insertaActualizaProductoCompleted;
        
        /// <remarks/>
        public event fn_TemporalCompletedEventHandler fn_TemporalCompleted;
        
        /// <remarks/>
        public event fn_actualizar_ParametroCompletedEventHandler fn_actualizar_ParametroCompleted;
        
        /// <remarks/>
        public event fn_consulta_parametroCompletedEventHandler fn_consulta_parametroCompleted;
        
        /// <remarks/>
        public event fn_cambio_claveCompletedEventHandler fn_cambio_claveCompleted;
        
        /// <remarks/>
        public event fn_reset_usuariosCompletedEventHandler fn_reset_usuariosCompleted;
        
        /// <remarks/>
        public event fn_autenticaPorActiveDirectoryCompletedEventHandler fn_autenticaPorActiveDirectoryCompleted;
        
        /// <remarks/>
        public event envio_correo_usuarioCompletedEventHandler envio_correo_usuarioCompleted;
        
        /// <remarks/>
        public event fn_reseteaClavePorUsuarioCompletedEventHandler fn_reseteaClavePorUsuarioCompleted;
        
        /// <remarks/>
        public event fn_datosUsuarioCompletedEventHandler fn_datosUsuarioCompleted;
        
        /// <remarks/>
        public event fn_insertarEtiquetaImpresaCompletedEventHandler fn_insertarEtiquetaImpresaCompleted;
        
        /// <remarks/>
        public event autenticaUsuarioCompletedEventHandler autenticaUsuarioCompleted;
        
        /// <remarks/>
        public event autenticaUsuarioADCompletedEventHandler autenticaUsuarioADCompleted;
        
        /// <remarks/>
        public event devuelvePaginasDisponiblesParaUsuarioCompletedEventHandler devuelvePaginasDisponiblesParaUsuarioCompleted;
        
        /// <remarks/>
        public event devuelveTiposProductosSubEmpresaCompletedEventHandler devuelveTiposProductosSubEmpresaCompleted;
        
        /// <remarks/>
        public event devuelveProductosPorTiposCompletedEventHandler devuelveProductosPorTiposCompleted;
        
        /// <remarks/>
        public event devuelveTiposCodigosCompletedEventHandler devuelveTiposCodigosCompleted;
        
        /// <remarks/>
        public event devuelveUnidadesMedidaCompletedEventHandler devuelveUnidadesMedidaCompleted;
        
        /// <remarks/>
        public event fn_insertaActualizaPrdctoCompletedEventHandler fn_insertaActualizaPrdctoCompleted;
        
        /// <remarks/>
        public event devuelveAlertasParaUsuarioCompletedEventHandler devuelveAlertasParaUsuarioCompleted;
        
        /// <remarks/>
        public event imprimeCodigoBarrasCompletedEventHandler imprimeCodigoBarrasCompleted;
        
        /// <remarks/>
        public event imprimeCodigoQRCompletedEventHandler imprimeCodigoQRCompleted;
        
        /// <remarks/>
        public event imprimeFacturaZPLCompletedEventHandler imprimeFacturaZPLCompleted;
        
        /// <remarks/>
        public event imprimeFacturaCompletedEventHandler imprimeFacturaCompleted;
        
        /// <remarks/>
        public event devuelveListaDeImpresoraCompletedEventHandler devuelveListaDeImpresoraCompleted;
        
        /// <remarks/>
        public event devuelveListaDePlataformasCompletedEventHandler devuelveListaDePlataformasCompleted;
        
        /// <remarks/>
        public event devuelveListaUsuariosCompletedEventHandler devuelveListaUsuariosCompleted;
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SendEmail", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string SendEmail(string body, string sendTo) {
            object[] results = this.Invoke("SendEmail", new object[] {
                        body,
                        sendTo});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void SendEmailAsync(string body, string sendTo) {
            this.SendEmailAsync(body, sendTo, null);
        }
        
        /// <remarks/>
        public void SendEmailAsync(string body, string sendTo, object userState) {
            if ((this.SendEmailOperationCompleted == null)) {
                this.SendEmailOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSendEmailOperationCompleted);
            }
            this.InvokeAsync("SendEmail", new object[] {
                        body,
                        sendTo}, this.SendEmailOperationCompleted, userState);
        }
        
        private void OnSendEmailOperationCompleted(object arg) {
            if ((this.SendEmailCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SendEmailCompleted(this, new SendEmailCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/devuelveRegistroUsuarios", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet devuelveRegistroUsuarios(int ai_subEmpresa) {
            object[] results = this.Invoke("devuelveRegistroUsuarios", new object[] {
                        ai_subEmpresa});
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void devuelveRegistroUsuariosAsync(int ai_subEmpresa) {
            this.devuelveRegistroUsuariosAsync(ai_subEmpresa, null);
        }
        
        /// <remarks/>
        public void devuelveRegistroUsuariosAsync(int ai_subEmpresa, object userState) {
            if ((this.devuelveRegistroUsuariosOperationCompleted == null)) {
                this.devuelveRegistroUsuariosOperationCompleted = new System.Threading.SendOrPostCallback(this.OndevuelveRegistroUsuariosOperationCompleted);
            }
            this.InvokeAsync("devuelveRegistroUsuarios", new object[] {
                        ai_subEmpresa}, this.devuelveRegistroUsuariosOperationCompleted, userState);
        }
        
        private void OndevuelveRegistroUsuariosOperationCompleted(object arg) {
            if ((this.devuelveRegistroUsuariosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.devuelveRegistroUsuariosCompleted(this, new devuelveRegistroUsuariosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/devuelveTextoCorreo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet devuelveTextoCorreo() {
            object[] results = this.Invoke("devuelveTextoCorreo", new object[0]);
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void devuelveTextoCorreoAsync() {
            this.devuelveTextoCorreoAsync(null);
        }
        
        /// <remarks/>
        public void devuelveTextoCorreoAsync(object userState) {
            if ((this.devuelveTextoCorreoOperationCompleted == null)) {
                this.devuelveTextoCorreoOperationCompleted = new System.Threading.SendOrPostCallback(this.OndevuelveTextoCorreoOperationCompleted);
            }
            this.InvokeAsync("devuelveTextoCorreo", new object[0], this.devuelveTextoCorreoOperationCompleted, userState);
        }
        
        private void OndevuelveTextoCorreoOperationCompleted(object arg) {
            if ((this.devuelveTextoCorreoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.devuelveTextoCorreoCompleted(this, new devuelveTextoCorreoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/devuelveListaImpresorasSubEmpresa", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet devuelveListaImpresorasSubEmpresa(int ai_codigoSubEmpresa) {
            object[] results = this.Invoke("devuelveListaImpresorasSubEmpresa", new object[] {
                        ai_codigoSubEmpresa});
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void devuelveListaImpresorasSubEmpresaAsync(int ai_codigoSubEmpresa) {
            this.devuelveListaImpresorasSubEmpresaAsync(ai_codigoSubEmpresa, null);
        }
        
        /// <remarks/>
        public void devuelveListaImpresorasSubEmpresaAsync(int ai_codigoSubEmpresa, object userState) {
            if ((this.devuelveListaImpresorasSubEmpresaOperationCompleted == null)) {
                this.devuelveListaImpresorasSubEmpresaOperationCompleted = new System.Threading.SendOrPostCallback(this.OndevuelveListaImpresorasSubEmpresaOperationCompleted);
            }
            this.InvokeAsync("devuelveListaImpresorasSubEmpresa", new object[] {
                        ai_codigoSubEmpresa}, this.devuelveListaImpresorasSubEmpresaOperationCompleted, userState);
        }
        
        private void OndevuelveListaImpresorasSubEmpresaOperationCompleted(object arg) {
            if ((this.devuelveListaImpresorasSubEmpresaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.devuelveListaImpresorasSubEmpresaCompleted(this, new devuelveListaImpresorasSubEmpresaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/fn_insertaActualizaUsuario", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int fn_insertaActualizaUsuario(int ai_codigo, int ai_codigoEmpresa, int ai_codigoSubEmpresa, string as_identificacion, string as_nombre, string as_apellido, string as_loguin, string as_alias, string as_cargo, string as_clave, string as_email, string as_telefono, string as_celular, string as_direccion, bool ab_estado, int ai_usuarioProcesa, bool ab_controlEnGarita, string as_homologa) {
            object[] results = this.Invoke("fn_insertaActualizaUsuario", new object[] {
                        ai_codigo,
                        ai_codigoEmpresa,
                        ai_codigoSubEmpresa,
                        as_identificacion,
                        as_nombre,
                        as_apellido,
                        as_loguin,
                        as_alias,
                        as_cargo,
                        as_clave,
                        as_email,
                        as_telefono,
                        as_celular,
                        as_direccion,
                        ab_estado,
                        ai_usuarioProcesa,
                        ab_controlEnGarita,
                        as_homologa});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void fn_insertaActualizaUsuarioAsync(int ai_codigo, int ai_codigoEmpresa, int ai_codigoSubEmpresa, string as_identificacion, string as_nombre, string as_apellido, string as_loguin, string as_alias, string as_cargo, string as_clave, string as_email, string as_telefono, string as_celular, string as_direccion, bool ab_estado, int ai_usuarioProcesa, bool ab_controlEnGarita, string as_homologa) {
            this.fn_insertaActualizaUsuarioAsync(ai_codigo, ai_codigoEmpresa, ai_codigoSubEmpresa, as_identificacion, as_nombre, as_apellido, as_loguin, as_alias, as_cargo, as_clave, as_email, as_telefono, as_celular, as_direccion, ab_estado, ai_usuarioProcesa, ab_controlEnGarita, as_homologa, null);
        }
        
        /// <remarks/>
        public void fn_insertaActualizaUsuarioAsync(int ai_codigo, int ai_codigoEmpresa, int ai_codigoSubEmpresa, string as_identificacion, string as_nombre, string as_apellido, string as_loguin, string as_alias, string as_cargo, string as_clave, string as_email, string as_telefono, string as_celular, string as_direccion, bool ab_estado, int ai_usuarioProcesa, bool ab_controlEnGarita, string as_homologa, object userState) {
            if ((this.fn_insertaActualizaUsuarioOperationCompleted == null)) {
                this.fn_insertaActualizaUsuarioOperationCompleted = new System.Threading.SendOrPostCallback(this.Onfn_insertaActualizaUsuarioOperationCompleted);
            }
            this.InvokeAsync("fn_insertaActualizaUsuario", new object[] {
                        ai_codigo,
                        ai_codigoEmpresa,
                        ai_codigoSubEmpresa,
                        as_identificacion,
                        as_nombre,
                        as_apellido,
                        as_loguin,
                        as_alias,
                        as_cargo,
                        as_clave,
                        as_email,
                        as_telefono,
                        as_celular,
                        as_direccion,
                        ab_estado,
                        ai_usuarioProcesa,
                        ab_controlEnGarita,
                        as_homologa}, this.fn_insertaActualizaUsuarioOperationCompleted, userState);
        }
    }
}

#pragma warning restore 1591
