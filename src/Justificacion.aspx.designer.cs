namespace SyleRo
{
    public partial class Justificacion
    {
        protected global::System.Web.UI.UpdatePanel UpdatePanel1;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl informativo;
        protected global::System.Web.UI.WebControls.Label lblRespuesta;
        protected global::System.Web.UI.UpdatePanel panGrid;
        protected global::System.Web.UI.WebControls.Panel pn_buscadores;
        protected global::System.Web.UI.WebControls.DropDownList ddl_empresa;
        protected global::System.Web.UI.WebControls.DropDownList ddl_subEmpresa;
        protected global::System.Web.UI.WebControls.CheckBox cbx_buscarJustificados;
        protected global::System.Web.UI.WebControls.Panel pnlJustificacionLote;
        protected global::System.Web.UI.WebControls.Button btnJustificar;
        protected global::System.Web.UI.WebControls.Panel pn_datos;
        protected global::System.Web.UI.WebControls.GridView gvJustificaciones;
        protected global::System.Web.UI.WebControls.Panel pnlCostos;
        protected global::System.Web.UI.WebControls.Panel pnlCobro;
        protected global::System.Web.UI.WebControls.GridView gv_costo;
        protected global::System.Web.UI.WebControls.Label txt_totalDocumentos;
        protected global::System.Web.UI.WebControls.Label lbl_row_count;
        protected global::System.Web.UI.WebControls.Label txt_costoTotal;
        protected global::System.Web.UI.WebControls.Label Label2;
        protected global::System.Web.UI.WebControls.HiddenField hf_justifica;
        protected global::AjaxControlToolkit.ModalPopupExtender mp_motivoJustifica;
        protected global::System.Web.UI.UpdatePanel ud_motivo;
        protected global::System.Web.UI.WebControls.Panel pnlMotivo;
        protected global::System.Web.UI.WebControls.TextBox txt_motivo;
        protected global::System.Web.UI.WebControls.CheckBox cb_subsidiado;
        protected global::System.Web.UI.WebControls.Button btnGrabar;
        protected global::System.Web.UI.WebControls.Button btnCancelar;
    }
}
