/*
 * Lets a user ask for a password reset without logging in. After it checks that the login and the
 * company code are both filled, it passes the trimmed company code and the upper-cased, trimmed
 * login to fn_reseteaClavePorUsuario. It then shows the returned text, or the exception message if
 * the call throws.
 */
using System;

namespace SyleRo
{
    public partial class LoginReset : System.Web.UI.Page
    {
        SyleRo.WS_Template.WS_Template ws = new SyleRo.WS_Template.WS_Template();

        protected void Page_Load(object sender, EventArgs e)
        {
            this.Title = System.Configuration.ConfigurationManager.AppSettings["nombre_instu"].ToString();
            informativo.Visible = false;
        }

        protected void btn_recuperar_Click(object sender, EventArgs e)
        {
            // Shown before the checks so every early return still displays its message; Page_Load
            // hides it again on the next request.
            informativo.Visible = true;

            if (txt_acceso.Text.Trim().Length <= 0)
            {
                lblRespuesta.Text = "Error: El usuario es requerido.";
                return;
            }

            if (txt_codigoEmpresarial.Text.Trim().Length <= 0)
            {
                lblRespuesta.Text = "Error: El Código Empresarial es requerido.";
                return;
            }

            try
            {
                lblRespuesta.Text = ws.fn_reseteaClavePorUsuario(txt_codigoEmpresarial.Text.Trim(), txt_acceso.Text.ToUpper().Trim());
            }
            catch (Exception ex)
            {
                lblRespuesta.Text = "Error: Se generó un error al procesar los datos." + ex.Message;
            }
        }
    }
}
