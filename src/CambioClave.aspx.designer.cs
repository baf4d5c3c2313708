namespace SyleRo
{
    public partial class CambioClave
    {
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl informativo;
        protected global::System.Web.UI.WebControls.Label lblRespuesta;
        protected global::System.Web.UI.WebControls.TextBox txt_clave;
        protected global::System.Web.UI.WebControls.TextBox txt_confirmaClave;
        protected global::System.Web.UI.WebControls.Button btn_cambiar;
    }
}
