namespace SyleRo
{
    public partial class CargaArchivo
    {
        protected global::System.Web.UI.UpdatePanel UpdatePanel1;

        protected global::System.Web.UI.HtmlControls.HtmlGenericControl informativo;

        protected global::System.Web.UI.WebControls.Label lblRespuesta;

        protected global::System.Web.UI.UpdatePanel panGrid;

        protected global::System.Web.UI.WebControls.Panel pn_buscadores;

        protected global::System.Web.UI.WebControls.DropDownList ddl_empresa;

        protected global::System.Web.UI.WebControls.DropDownList ddl_subEmpresa;

        protected global::System.Web.UI.WebControls.Panel pnlUltimaCarga;

        protected global::System.Web.UI.WebControls.Label lbl_fechaUltimaCarga;

        protected global::System.Web.UI.WebControls.Panel pn_parametros;

        protected global::System.Web.UI.WebControls.TextBox txt_id;

        protected global::System.Web.UI.WebControls.TextBox txt_path;

        protected global::System.Web.UI.WebControls.CheckBox cbx_automatico;

        protected global::System.Web.UI.WebControls.TextBox txt_intervalo;

        protected global::System.Web.UI.WebControls.TextBox txt_horario;

        protected global::System.Web.UI.WebControls.Panel pnlProcesar;

        protected global::System.Web.UI.WebControls.Button btnEditar;

        protected global::System.Web.UI.WebControls.Button btnGuardar;

        protected global::System.Web.UI.WebControls.Button btnProcesoManual;
    }
}
