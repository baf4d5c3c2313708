namespace SyleRo
{
    public partial class Inicio
    {
        protected global::System.Web.UI.HtmlControls.HtmlImage imgPrincipal;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl ifrmPrincipal;
    }
}
