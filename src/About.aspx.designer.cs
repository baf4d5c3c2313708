namespace SyleRo
{
    public partial class About
    {
        protected global::System.Web.UI.WebControls.Label lbl_nombre;
    }
}
