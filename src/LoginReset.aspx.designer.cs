namespace SyleRo
{
    public partial class LoginReset
    {
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl informativo;
        protected global::System.Web.UI.WebControls.Label lblRespuesta;
        protected global::System.Web.UI.WebControls.TextBox txt_codigoEmpresarial;
        protected global::System.Web.UI.WebControls.TextBox txt_acceso;
        protected global::System.Web.UI.WebControls.Button btn_recuperar;
    }
}
