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
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/activaInactivaPaginas", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void activaInactivaPaginas(int ai_codigoSubEmpresa, int ai_codigoCosto, bool ab_estaActivo) {
            this.Invoke("activaInactivaPaginas", new object[] {
                        ai_codigoSubEmpresa,
                        ai_codigoCosto,
                        ab_estaActivo});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/activaInactivaParametros", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void activaInactivaParametros(int ai_codigoSubEmpresa, int ai_codigoParametro, bool ab_estaActivo) {
            this.Invoke("activaInactivaParametros", new object[] {
                        ai_codigoSubEmpresa,
                        ai_codigoParametro,
                        ab_estaActivo});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/actualizaPaginaCosto", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int actualizaPaginaCosto(int ai_codigoCostoSubEmpresa, int ai_codigoCosto, string as_nombre, string as_homologacion, string as_descripcion, string as_costo, bool ab_estaActivo) {
            object[] results = this.Invoke("actualizaPaginaCosto", new object[] {
                        ai_codigoCostoSubEmpresa,
                        ai_codigoCosto,
                        as_nombre,
                        as_homologacion,
                        as_descripcion,
                        as_costo,
                        ab_estaActivo});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/actualizaParametroHomologacion", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int actualizaParametroHomologacion(int ai_codigoParametroSubEmpresa, int ai_codigoParametro, string as_nombre, string as_descripcion, string as_homologacion, bool ab_estaActivo) {
            object[] results = this.Invoke("actualizaParametroHomologacion", new object[] {
                        ai_codigoParametroSubEmpresa,
                        ai_codigoParametro,
                        as_nombre,
                        as_descripcion,
                        as_homologacion,
                        ab_estaActivo});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/actualizaSubEmpresaConfig", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void actualizaSubEmpresaConfig(int ai_codigoSubEmpresa, bool ab_manejaVolumetria, bool ab_solicitaProveedor, bool ab_solicitaCliente, bool ab_empaquetaAntesDespacho, bool ab_validaEans) {
            this.Invoke("actualizaSubEmpresaConfig", new object[] {
                        ai_codigoSubEmpresa,
                        ab_manejaVolumetria,
                        ab_solicitaProveedor,
                        ab_solicitaCliente,
                        ab_empaquetaAntesDespacho,
                        ab_validaEans});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/autenticaUsuario", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet autenticaUsuario(string as_loguin, string as_clave, int ai_origen, string as_codigoEmpresarial) {
            object[] results = this.Invoke("autenticaUsuario", new object[] {
                        as_loguin,
                        as_clave,
                        ai_origen,
                        as_codigoEmpresarial});
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/autenticaUsuarioAD", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet autenticaUsuarioAD(string as_loguin, string as_clave, string as_pathAD, int ai_codigoEmpresa) {
            object[] results = this.Invoke("autenticaUsuarioAD", new object[] {
                        as_loguin,
                        as_clave,
                        as_pathAD,
                        ai_codigoEmpresa});
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/creaActualizaProveedor", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string creaActualizaProveedor(int ai_codigoProveedor, int ai_codigoSubEmpresa, int ai_codigoUsuario, string as_descripcion, string as_ruc, string as_direccion, string as_telefono, string as_email, string as_codigoHomologacion, bool ab_estaActivo) {
            object[] results = this.Invoke("creaActualizaProveedor", new object[] {
                        ai_codigoProveedor,
                        ai_codigoSubEmpresa,
                        ai_codigoUsuario,
                        as_descripcion,
                        as_ruc,
                        as_direccion,
                        as_telefono,
                        as_email,
                        as_codigoHomologacion,
                        ab_estaActivo});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/devuelveFormatoDeImpresionDeSubEmpresa", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public SubEmpresaFormatoImpresion devuelveFormatoDeImpresionDeSubEmpresa(int ai_codigoSubEmpresa) {
            object[] results = this.Invoke("devuelveFormatoDeImpresionDeSubEmpresa", new object[] {
                        ai_codigoSubEmpresa});
            return ((SubEmpresaFormatoImpresion)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/devuelveJustificacionesMensuales", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet devuelveJustificacionesMensuales(int ai_codigoSubEmpresa, string as_usuario, bool ab_justificados) {
            object[] results = this.Invoke("devuelveJustificacionesMensuales", new object[] {
                        ai_codigoSubEmpresa,
                        as_usuario,
                        ab_justificados});
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/devuelveListaDeProveedores", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet devuelveListaDeProveedores(string as_ruc, string as_descripcion, string as_codigoHomologacion, int ai_codigoEmpresa, bool ab_estaActivo) {
            object[] results = this.Invoke("devuelveListaDeProveedores", new object[] {
                        as_ruc,
                        as_descripcion,
                        as_codigoHomologacion,
                        ai_codigoEmpresa,
                        ab_estaActivo});
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/devuelveListaDeSubEmpresa", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet devuelveListaDeSubEmpresa(int ai_codigoEmpresa, string as_nombre, bool ab_estaActivo) {
            object[] results = this.Invoke("devuelveListaDeSubEmpresa", new object[] {
                        ai_codigoEmpresa,
                        as_nombre,
                        ab_estaActivo});
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/devuelvePaginasCostos", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet devuelvePaginasCostos(int ai_codigoSubEmpresa) {
            object[] results = this.Invoke("devuelvePaginasCostos", new object[] {
                        ai_codigoSubEmpresa});
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/devuelvePaginasDisponiblesParaUsuario", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet devuelvePaginasDisponiblesParaUsuario(int ai_codigoUsuario, int ai_codigoSubEmpresa, System.DateTime ad_fecha) {
            object[] results = this.Invoke("devuelvePaginasDisponiblesParaUsuario", new object[] {
                        ai_codigoUsuario,
                        ai_codigoSubEmpresa,
                        ad_fecha});
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/devuelvePaginasImpresion", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet devuelvePaginasImpresion(int ai_codigoSubEmpresa) {
            object[] results = this.Invoke("devuelvePaginasImpresion", new object[] {
                        ai_codigoSubEmpresa});
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/devuelveParametrosHomologacion", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet devuelveParametrosHomologacion(int ai_codigoSubEmpresa) {
            object[] results = this.Invoke("devuelveParametrosHomologacion", new object[] {
                        ai_codigoSubEmpresa});
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/devuelveParametrosImporte", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet devuelveParametrosImporte(int ai_codigoSubEmpresa) {
            object[] results = this.Invoke("devuelveParametrosImporte", new object[] {
                        ai_codigoSubEmpresa});
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/devuelveReporteConsumos", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet devuelveReporteConsumos(int ai_codigoSubEmpresa, int ai_codigoCiclo, string as_usuario, bool ab_cobrar, int ai_limiteHojas) {
            object[] results = this.Invoke("devuelveReporteConsumos", new object[] {
                        ai_codigoSubEmpresa,
                        ai_codigoCiclo,
                        as_usuario,
                        ab_cobrar,
                        ai_limiteHojas});
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/devuelveReporteGeneralConsumos", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet devuelveReporteGeneralConsumos(int ai_codigoSubEmpresa, int ai_codigoCiclo, string as_usuario, bool ab_cobrar) {
            object[] results = this.Invoke("devuelveReporteGeneralConsumos", new object[] {
                        ai_codigoSubEmpresa,
                        ai_codigoCiclo,
                        as_usuario,
                        ab_cobrar});
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/devuelveTotalesCostos", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet devuelveTotalesCostos(int ai_codigoSubEmpresa, string as_usuario, bool ab_justificados) {
            object[] results = this.Invoke("devuelveTotalesCostos", new object[] {
                        ai_codigoSubEmpresa,
                        as_usuario,
                        ab_justificados});
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/devuelveUltimaCarga", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet devuelveUltimaCarga(int ai_codigoSubEmpresa, bool ab_exitosa) {
            object[] results = this.Invoke("devuelveUltimaCarga", new object[] {
                        ai_codigoSubEmpresa,
                        ab_exitosa});
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ejecutaCierreMensual", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ejecutaCierreMensual(int ai_codigoSubEmpresa) {
            object[] results = this.Invoke("ejecutaCierreMensual", new object[] {
                        ai_codigoSubEmpresa});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/fn_autenticaPorActiveDirectory", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool fn_autenticaPorActiveDirectory(string as_loguin) {
            object[] results = this.Invoke("fn_autenticaPorActiveDirectory", new object[] {
                        as_loguin});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/fn_consulta_parametro", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet fn_consulta_parametro(string as_codigoEmpresarial) {
            object[] results = this.Invoke("fn_consulta_parametro", new object[] {
                        as_codigoEmpresarial});
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/fn_datosUsuario", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DatosUsuario fn_datosUsuario(int ai_codigoUsuario, int ai_codigoSubEmpresa) {
            object[] results = this.Invoke("fn_datosUsuario", new object[] {
                        ai_codigoUsuario,
                        ai_codigoSubEmpresa});
            return ((DatosUsuario)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/fn_insertaActualizaEmpresa", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int fn_insertaActualizaEmpresa(int ai_codigoEmpresa, string as_nombre, string as_representante, string as_telefono, string as_email, string as_ruc, string as_codigoAcceso, bool ab_estaActivo) {
            object[] results = this.Invoke("fn_insertaActualizaEmpresa", new object[] {
                        ai_codigoEmpresa,
                        as_nombre,
                        as_representante,
                        as_telefono,
                        as_email,
                        as_ruc,
                        as_codigoAcceso,
                        ab_estaActivo});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/fn_insertaActualizaSubEmpresa", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int fn_insertaActualizaSubEmpresa(int ai_codigoSubEmpresa, int ai_codigoEmpresa, string as_nombre, string as_descripcion, string as_representante, string as_direccion, string as_telefono, string as_email, string as_ruc, bool ab_estaActivo, bool ab_modificaUsuario) {
            object[] results = this.Invoke("fn_insertaActualizaSubEmpresa", new object[] {
                        ai_codigoSubEmpresa,
                        ai_codigoEmpresa,
                        as_nombre,
                        as_descripcion,
                        as_representante,
                        as_direccion,
                        as_telefono,
                        as_email,
                        as_ruc,
                        ab_estaActivo,
                        ab_modificaUsuario});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/insertaLogCargaArchivo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void insertaLogCargaArchivo(int ai_codigoSubEmpresa, int ai_codigoUsuario, string as_ruta, string as_hoja, System.DateTime ad_fechaInicio, System.DateTime ad_fechaFin, string as_mensaje, bool ab_exitosa) {
            this.Invoke("insertaLogCargaArchivo", new object[] {
                        ai_codigoSubEmpresa,
                        ai_codigoUsuario,
                        as_ruta,
                        as_hoja,
                        ad_fechaInicio,
                        ad_fechaFin,
                        as_mensaje,
                        ab_exitosa});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/insertaRegistroImpresion", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void insertaRegistroImpresion(string as_columnas, string as_valores) {
            this.Invoke("insertaRegistroImpresion", new object[] {
                        as_columnas,
                        as_valores});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/justificaConMotivo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void justificaConMotivo(int ai_codigoRegistro, string as_motivo, bool ab_cobrar) {
            this.Invoke("justificaConMotivo", new object[] {
                        ai_codigoRegistro,
                        as_motivo,
                        ab_cobrar});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/fn_cambio_clave", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool fn_cambio_clave(int ai_codigoUsuario, string as_clave) {
            object[] results = this.Invoke("fn_cambio_clave", new object[] {
                        ai_codigoUsuario,
                        as_clave});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/fn_reseteaClavePorUsuario", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string fn_reseteaClavePorUsuario(string as_codigoEmpresarial, string as_loguin) {
            object[] results = this.Invoke("fn_reseteaClavePorUsuario", new object[] {
                        as_codigoEmpresarial,
                        as_loguin});
            return ((string)(results[0]));
        }
        
        private bool IsLocalFileSystemWebService(string url) {
            if (((url == null) 
                        || (url == string.Empty))) {
                return false;
            }
            System.Uri wsUri = new System.Uri(url);
            if (((wsUri.Port >= 1024) 
                        && (string.Compare(wsUri.Host, "localHost", System.StringComparison.OrdinalIgnoreCase) == 0))) {
                return true;
            }
            return false;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class DatosUsuario {
        
        private int gi_codigoUsuarioField;
        
        private int gi_codigoEmpresaField;
        
        private int gi_codigoSubEmpresaField;
        
        private string gs_nombreField;
        
        private string gs_cargoField;
        
        private string gs_codigoEmpresarialField;
        
        private string gs_homologaUsuarioField;
        
        private bool gb_controlTotalField;
        
        private bool gb_modificarUsuarioField;
        
        private string gs_loguinField;
        
        /// <remarks/>
        public int gi_codigoUsuario {
            get {
                return this.gi_codigoUsuarioField;
            }
            set {
                this.gi_codigoUsuarioField = value;
            }
        }
        
        /// <remarks/>
        public int gi_codigoEmpresa {
            get {
                return this.gi_codigoEmpresaField;
            }
            set {
                this.gi_codigoEmpresaField = value;
            }
        }
        
        /// <remarks/>
        public int gi_codigoSubEmpresa {
            get {
                return this.gi_codigoSubEmpresaField;
            }
            set {
                this.gi_codigoSubEmpresaField = value;
            }
        }
        
        /// <remarks/>
        public string gs_nombre {
            get {
                return this.gs_nombreField;
            }
            set {
                this.gs_nombreField = value;
            }
        }
        
        /// <remarks/>
        public string gs_cargo {
            get {
                return this.gs_cargoField;
            }
            set {
                this.gs_cargoField = value;
            }
        }
        
        /// <remarks/>
        public string gs_codigoEmpresarial {
            get {
                return this.gs_codigoEmpresarialField;
            }
            set {
                this.gs_codigoEmpresarialField = value;
            }
        }
        
        /// <remarks/>
        public string gs_homologaUsuario {
            get {
                return this.gs_homologaUsuarioField;
            }
            set {
                this.gs_homologaUsuarioField = value;
            }
        }
        
        /// <remarks/>
        public bool gb_controlTotal {
            get {
                return this.gb_controlTotalField;
            }
            set {
                this.gb_controlTotalField = value;
            }
        }
        
        /// <remarks/>
        public bool gb_modificarUsuario {
            get {
                return this.gb_modificarUsuarioField;
            }
            set {
                this.gb_modificarUsuarioField = value;
            }
        }
        
        /// <remarks/>
        public string gs_loguin {
            get {
                return this.gs_loguinField;
            }
            set {
                this.gs_loguinField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class SubEmpresaFormatoImpresion {
        
        private int gi_codigoSubEmpresaField;
        
        private bool gb_imprimirCodigoQRField;
        
        /// <remarks/>
        public int gi_codigoSubEmpresa {
            get {
                return this.gi_codigoSubEmpresaField;
            }
            set {
                this.gi_codigoSubEmpresaField = value;
            }
        }
        
        /// <remarks/>
        public bool gb_imprimirCodigoQR {
            get {
                return this.gb_imprimirCodigoQRField;
            }
            set {
                this.gb_imprimirCodigoQRField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    public delegate void SendEmailCompletedEventHandler(object sender, SendEmailCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SendEmailCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SendEmailCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    public delegate void devuelveRegistroUsuariosCompletedEventHandler(object sender, devuelveRegistroUsuariosCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class devuelveRegistroUsuariosCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal devuelveRegistroUsuariosCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    public delegate void devuelveTextoCorreoCompletedEventHandler(object sender, devuelveTextoCorreoCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class devuelveTextoCorreoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal devuelveTextoCorreoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    public delegate void devuelveListaImpresorasSubEmpresaCompletedEventHandler(object sender, devuelveListaImpresorasSubEmpresaCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class devuelveListaImpresorasSubEmpresaCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal devuelveListaImpresorasSubEmpresaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    public delegate void fn_insertaActualizaUsuarioCompletedEventHandler(object sender, fn_insertaActualizaUsuarioCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class fn_insertaActualizaUsuarioCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal fn_insertaActualizaUsuarioCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public int Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    public delegate void devuelveListaPerfilUsuariosCompletedEventHandler(object sender, devuelveListaPerfilUsuariosCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class devuelveListaPerfilUsuariosCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal devuelveListaPerfilUsuariosCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    public delegate void fn_insertaActualizaPerfilesUsuarioCompletedEventHandler(object sender, fn_insertaActualizaPerfilesUsuarioCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class fn_insertaActualizaPerfilesUsuarioCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal fn_insertaActualizaPerfilesUsuarioCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public int Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    public delegate void fn_consultaParametrosSMTPCompletedEventHandler(object sender, fn_consultaParametrosSMTPCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class fn_consultaParametrosSMTPCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal fn_consultaParametrosSMTPCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    public delegate void devuelveListaSubEmpresaPorUsuarioCompletedEventHandler(object sender, devuelveListaSubEmpresaPorUsuarioCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class devuelveListaSubEmpresaPorUsuarioCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal devuelveListaSubEmpresaPorUsuarioCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    public delegate void devuelveListaDeCierresCompletedEventHandler(object sender, devuelveListaDeCierresCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class devuelveListaDeCierresCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal devuelveListaDeCierresCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    public delegate void devuelveParametrosCargaArchivoCompletedEventHandler(object sender, devuelveParametrosCargaArchivoCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class devuelveParametrosCargaArchivoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal devuelveParametrosCargaArchivoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    public delegate void editaParametrosCargaArchivoCompletedEventHandler(object sender, editaParametrosCargaArchivoCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class editaParametrosCargaArchivoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal editaParametrosCargaArchivoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    public delegate void devuelveDetallesCierreCompletedEventHandler(object sender, devuelveDetallesCierreCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class devuelveDetallesCierreCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal devuelveDetallesCierreCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    public delegate void asignaFechaInicialCicloCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    public delegate void devuelveListaSubEmpresasCompletedEventHandler(object sender, devuelveListaSubEmpresasCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class devuelveListaSubEmpresasCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal devuelveListaSubEmpresasCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    public delegate void fn_actualizaSubEmpresasUsuarioCompletedEventHandler(object sender, fn_actualizaSubEmpresasUsuarioCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class fn_actualizaSubEmpresasUsuarioCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal fn_actualizaSubEmpresasUsuarioCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    public delegate void devuelveListaDePerfilesCompletedEventHandler(object sender, devuelveListaDePerfilesCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class devuelveListaDePerfilesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal devuelveListaDePerfilesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    public delegate void fn_insertaActualizaPerfilesCompletedEventHandler(object sender, fn_insertaActualizaPerfilesCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class fn_insertaActualizaPerfilesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal fn_insertaActualizaPerfilesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public int Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    public delegate void devuelveListaMenuPorPerfilCompletedEventHandler(object sender, devuelveListaMenuPorPerfilCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class devuelveListaMenuPorPerfilCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal devuelveListaMenuPorPerfilCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    public delegate void fn_insertaActualizaPaginasCompletedEventHandler(object sender, fn_insertaActualizaPaginasCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class fn_insertaActualizaPaginasCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal fn_insertaActualizaPaginasCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public int Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    public delegate void devuelveListaDeEmpresaCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    public delegate void fn_insertaActualizaEmpresaCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    public delegate void devuelveFormatoDeImpresionDeSubEmpresaCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    public delegate void devuelveListaDeSubEmpresaCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    public delegate void fn_insertaActualizaSubEmpresaCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    public delegate void devuelveListaDatosActivosCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    public delegate void devuelvePaginasImpresionCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    public delegate void activaInactivaPaginasCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    public delegate void devuelvePaginasCostosCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    public delegate void actualizaPaginaCostoCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    public delegate void devuelveParametrosImporteCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    public delegate void activaInactivaParametrosCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    public delegate void devuelveParametrosHomologacionCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    public delegate void actualizaParametroHomologacionCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    public delegate void insertaRegistroImpresionCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    public delegate void devuelveJustificacionesMensualesCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    public delegate void devuelveTotalesCostosCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    public delegate void justificaConMotivoCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    public delegate void insertaLogCargaArchivoCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    public delegate void devuelveUltimaCargaCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    public delegate void ejecutaCierreMensualCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    public delegate void mv_loginCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    public delegate void mv_empresasCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    public delegate void insertaActualizaClienteCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    public delegate void buscaClientesDespachoCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    public delegate void verificaReqProveedoresCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    public delegate void verificaReqClientesCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    public delegate void actualizaSubEmpresaConfigCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    public delegate void devuelveListaProveedorPorUsuarioCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    public delegate void devuelveListaUnidadMedidaCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    public delegate void insertaActualizaUnidadMedidaCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    public delegate void devuelveTodosProductosCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    public delegate void fn_insertaClienteCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    public delegate void fn_buscarClienteCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    public delegate void fn_insertaFacturaCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    public delegate void fn_insertaDetalleFacturaCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    public delegate void fn_validaFacturaCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    public delegate void devuelveReporteFacturacionCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    public delegate void devuelveReporteConsumosCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    public delegate void devuelveReporteGeneralConsumosCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    public delegate void devuelveReporteHorasAcumuladoCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    public delegate void devuelveListaDeProveedoresCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    public delegate void creaActualizaProveedorCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    public delegate void devuelveListaTipoOrdenCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    public delegate void devuelveListaEmpresasManejaUsuarioCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    public delegate void devuevleListaTipoProductosCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    public delegate void fn_insertaActualizaTipoProductoCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    public delegate void devuelveListaTipoArticulosCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    public delegate void fn_insertaActualizaTipoArticulosCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    public delegate void devuelveListaLogsCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    public delegate void devuelveDatosProdCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    public delegate void fn_insertaActualizaProductosCodigoCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    public delegate void fn_creaActualizaProductoCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    public delegate void devuelveListaDeAgenciaCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    public delegate void fn_insertaActualizaAgenciaCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    public delegate void devuelveListaDeUnidadMedidaCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    public delegate void devuelveListaDeProductoCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    public delegate void devuelveDatosProductoCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    public delegate void fn_insertaActualizaProductoCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    public delegate void fn_TemporalCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    public delegate void fn_actualizar_ParametroCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    public delegate void fn_consulta_parametroCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    public delegate void fn_cambio_claveCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    public delegate void fn_reset_usuariosCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    public delegate void fn_autenticaPorActiveDirectoryCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    public delegate void envio_correo_usuarioCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    public delegate void fn_reseteaClavePorUsuarioCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    public delegate void fn_datosUsuarioCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    public delegate void fn_insertarEtiquetaImpresaCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    public delegate void autenticaUsuarioCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    public delegate void autenticaUsuarioADCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    public delegate void devuelvePaginasDisponiblesParaUsuarioCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    public delegate void devuelveTiposProductosSubEmpresaCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    public delegate void devuelveProductosPorTiposCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    public delegate void devuelveTiposCodigosCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    public delegate void devuelveUnidadesMedidaCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    public delegate void fn_insertaActualizaPrdctoCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    public delegate void devuelveAlertasParaUsuarioCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    public delegate void imprimeCodigoBarrasCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    public delegate void imprimeCodigoQRCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    public delegate void imprimeFacturaZPLCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    public delegate void imprimeFacturaCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    public delegate void devuelveListaDeImpresoraCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    public delegate void devuelveListaDePlataformasCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    public delegate void devuelveListaUsuariosCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
}

#pragma warning restore 1591
