/*
 * Fills the About page: hands the master page and response to Utilidades.SetearUsuario with the
 * title "Acerca de", then shows the nombre_instu app setting, which must exist or ToString throws.
 */
using System;
using System.Configuration;

namespace SyleRo
{
    public partial class About : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            Utilidades.SetearUsuario(Master, Response, "Acerca de");
            lbl_nombre.Text = ConfigurationManager.AppSettings["nombre_instu"].ToString();
        }
    }
}
