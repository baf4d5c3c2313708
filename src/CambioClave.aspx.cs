/*
 * Lets a user set a new password when the login flow asks for it. Page_Load admits only sessions
 * whose "CambioClave.aspx" key is "1" and sends all others to Login.aspx. The button handler
 * checks the two text boxes, then passes the service the user's code and Utilidades.encriptar of
 * the new password joined to the upper-cased login. On success it removes the session key and goes
 * to Inicio.aspx; otherwise it shows an error.
 */
using System;
using System.Configuration;

namespace SyleRo
{
    public partial class CambioClave : System.Web.UI.Page
    {
        SyleRo.WS_Template.WS_Template ws = new SyleRo.WS_Template.WS_Template();

        protected void Page_Load(object sender, EventArgs e)
        {
            this.Title = ConfigurationManager.AppSettings["nombre_instu"].ToString();
            Utilidades.SetearUsuario(Master, Response, "Cambio de clave");
            // Hidden on every request so an earlier error does not linger after a postback; the
            // click handler runs after Page_Load and can show it again.
            informativo.Visible = false;

            // Solo se llega desde el ingreso, cuando el servicio pide cambiar la clave.
            if (Session["CambioClave.aspx"] == null || Session["CambioClave.aspx"].ToString() != "1")
                Response.Redirect("Login.aspx");
        }

        protected void btn_cambiar_Click(object sender, EventArgs e)
        {
            if (txt_clave.Text.Trim().Length <= 0)
            {
                informativo.Visible = true;
                lblRespuesta.Text = "Error: La nueva clave es requerida.";
                return;
            }

            if (!txt_clave.Text.Trim().Equals(txt_confirmaClave.Text.Trim()))
            {
                informativo.Visible = true;
                lblRespuesta.Text = "Error: La clave y su confirmación no coinciden.";
                return;
            }

            SyleRo.WS_Template.DatosUsuario datosUsuario = Utilidades.datosUsuario();
            // Example: password "abc" with login "juan" sends Utilidades.encriptar("abcJUAN"),
            // because the login is upper-cased and trimmed before it is joined.
            if (ws.fn_cambio_clave(datosUsuario.gi_codigoUsuario, Utilidades.encriptar(txt_clave.Text.Trim() + datosUsuario.gs_loguin.ToUpper().Trim())))
            {
                Session.Remove("CambioClave.aspx");
                // Response.Redirect(string) ends the response, so the error lines below run only
                // when the service returns false.
                Response.Redirect("Inicio.aspx");
            }

            informativo.Visible = true;
            lblRespuesta.Text = "Error: No se pudo cambiar la clave.";
        }
    }
}
