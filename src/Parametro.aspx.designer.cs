namespace SyleRo
{
    public partial class Parametro
    {
        protected global::System.Web.UI.UpdatePanel UpdatePanel1;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl informativo;
        protected global::System.Web.UI.WebControls.Label lblRespuesta;
        protected global::System.Web.UI.UpdatePanel panGrid;
        protected global::System.Web.UI.WebControls.Panel pn_buscadores;
        protected global::System.Web.UI.WebControls.DropDownList ddl_empresa;
        protected global::System.Web.UI.WebControls.DropDownList ddl_subEmpresa;
        protected global::System.Web.UI.WebControls.Panel pn_datos;
        protected global::System.Web.UI.WebControls.GridView gvParametros;
        protected global::System.Web.UI.WebControls.ListBox lb_parametroDisponibles;
        protected global::System.Web.UI.WebControls.LinkButton img_pasarUno;
        protected global::System.Web.UI.WebControls.LinkButton img_regresarUno;
        protected global::System.Web.UI.WebControls.ListBox lb_parametroAsignado;
        protected global::System.Web.UI.UpdatePanel panCrea;
        protected global::System.Web.UI.WebControls.Label lbl_etiqueta;
        protected global::System.Web.UI.WebControls.TextBox txt_nombre;
        protected global::System.Web.UI.WebControls.TextBox txt_descripcion;
        protected global::System.Web.UI.WebControls.TextBox txt_homologacion;
        protected global::System.Web.UI.WebControls.CheckBox cbx_estaActivo;
        protected global::System.Web.UI.WebControls.Button btnGuardar;
        protected global::System.Web.UI.WebControls.Button btnCerrar;
    }
}
