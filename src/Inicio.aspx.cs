/*
 * Welcomes the signed-in user through the master page on every load, and sends the browser to
 * Login.aspx if building that greeting throws.
 */
using SyleRo;
using System;
using System.Configuration;

namespace SyleRo
{
    public partial class Inicio : System.Web.UI.Page
    {
        public Inicio()
        {
        }

        SyleRo.WS_Template.WS_Template ws = new SyleRo.WS_Template.WS_Template();

        protected void Page_Load(object sender, EventArgs e)
        {
            try
            {
                // The greeting is the saludoBienvenida setting followed by the trimmed user name,
                // with no separator added between them.
                Utilidades.SetearUsuario(Master, Response, ConfigurationManager.AppSettings["saludoBienvenida"].ToString() + Utilidades.datosUsuario().gs_nombre.Trim());

                if (!IsPostBack)
                {
                }

            }
            catch (Exception)
            {
                Response.Redirect("Login.aspx");
            }
        }
    }
}
