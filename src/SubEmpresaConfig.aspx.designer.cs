namespace SyleRo
{
    public partial class SubEmpresaConfig
    {
        protected global::System.Web.UI.UpdatePanel UpdatePanel1;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl informativo;
        protected global::System.Web.UI.WebControls.Label lblRespuesta;
        protected global::System.Web.UI.UpdatePanel panGrid;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl fs_SubEmpresa;
        protected global::System.Web.UI.WebControls.DropDownList ddl_SubEmpresa;
        protected global::System.Web.UI.WebControls.Button btnGuardar;
        protected global::System.Web.UI.WebControls.Button btnCerrar;
        protected global::System.Web.UI.WebControls.CheckBox cbx_manejaVoluetria;
        protected global::System.Web.UI.WebControls.CheckBox cbx_solicitaProveedor;
        protected global::System.Web.UI.WebControls.CheckBox cbx_solicitaCliente;
        protected global::System.Web.UI.WebControls.CheckBox cbx_solicitaEmpaquetado;
        protected global::System.Web.UI.WebControls.CheckBox cbx_validaEan;
    }
}
