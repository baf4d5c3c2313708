/*
 * Handles sign-in. It checks that user, password and company code were typed, looks the company
 * code up through the web service and keeps the resulting parameters in Global.fn_dt_parametros.
 * It then authenticates either against the service's own user store or through the directory path
 * held in those parameters. On success it stores the user's data under SES_BELDAZA_DATOSUSUARIO
 * and redirects to Inicio.aspx or, when a password change is due, to CambioClave.aspx. Any outcome
 * other than a redirect is shown by making informativo visible with a message in lblRespuesta.
 */
using System;
using System.Data;
using System.Drawing.Printing;
using System.Management;

namespace SyleRo
{
    public partial class Login : System.Web.UI.Page
    {
        SyleRo.WS_Template.WS_Template ws = new SyleRo.WS_Template.WS_Template();
        protected void Page_Load(object sender, EventArgs e)
        {
            this.Title = System.Configuration.ConfigurationManager.AppSettings["nombre_instu"].ToString();
            // Hidden on every request, and each handler with something to report turns it back on,
            // so a message lasts for one response only.
            informativo.Visible = false;

            if (!IsPostBack)
            {
                // Only on the first GET: wipes the whole session, so arriving here logs out the
                // previous user and drops every page-access flag.
                Session.Clear();
            }
        }

        protected void btn_ingresar_Click(object sender, EventArgs e)
        {
            autenticaUsuarioSegunClaveUsuarioEmpresa();
        }

        protected void bnt_recuperaClave_Click(object sender, EventArgs e)
        {
            Response.Redirect("LoginReset.aspx");
        }

        /// <summary>
        /// Sends a print job through PrintDocument on the machine running the application, using
        /// its default printer settings, then lists that machine's printers by name through a WMI
        /// query on win32_Printer.
        /// </summary>
        public void btn_prueba_Click(object sender, EventArgs e)
        {
            PrintDocument pd = new PrintDocument();
            PrinterSettings ps = new PrinterSettings();
            pd.PrinterSettings = ps;
            pd.PrintPage += new PrintPageEventHandler(this.Imprimir);
            // Imprimir draws nothing and leaves HasMorePages false, so the job is a single blank
            // page.
            pd.Print();
            
            

            lblRespuesta.Text = "";
            ManagementScope objScope = new ManagementScope(ManagementPath.DefaultPath);
            objScope.Connect();

            SelectQuery selectQuery = new SelectQuery();
            selectQuery.QueryString = "Select * from win32_Printer";
            ManagementObjectSearcher MOS = new ManagementObjectSearcher(objScope, selectQuery);
            ManagementObjectCollection MOC = MOS.Get();
            foreach (ManagementObject mo in MOC)
            {
                lblRespuesta.Text = lblRespuesta.Text + mo["Name"].ToString();
            }
            informativo.Visible = true;
        }

        private void Imprimir(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
        }

        private void autenticaUsuarioSegunClaveUsuarioEmpresa()
        {
            try
            {
                if (txt_acceso.Text.Trim().Length <= 0)
                {
                    informativo.Visible = true;
                    lblRespuesta.Text = "Error: El usuario es requerido.";
                    return;
                }

                if (txt_password.Text.Trim().Length <= 0)
                {
                    informativo.Visible = true;
                    lblRespuesta.Text = "Error: La clave es requerida.";
                    return;
                }

                if (txt_codigoEmpresarial.Text.Trim().Length <= 0)
                {
                    informativo.Visible = true;
                    lblRespuesta.Text = "Error: El Código Empresarial es requerido.";
                    return;
                }

                DataTable parametrosEmpresa = null;
                try
                {
                    DataSet ds = ws.fn_consulta_parametro(txt_codigoEmpresarial.Text.Trim());
                    // A result with no columns counts as an unknown company, while a table with
                    // columns but no rows still counts as recognised and is stored.
                    if (ds.Tables[0].Columns.Count > 0)
                    {
                        parametrosEmpresa = ds.Tables[0];
                        Global.fn_dt_parametros = parametrosEmpresa;
                    }
                    else
                    {
                        informativo.Visible = true;
                        lblRespuesta.Text = "Error: No se reconoce el código empresarial.";
                        return;
                    }
                }
                catch (Exception)
                {
                    // If the lookup throws, the parameters are cleared but the login goes on, so
                    // the local authentication path below can still run.
                    parametrosEmpresa = null;
                    Global.fn_dt_parametros = null;
                }

                DataSet ds_autenticacion;

                // The trimmed, upper-cased user name alone decides which path is taken.
                if (!ws.fn_autenticaPorActiveDirectory(txt_acceso.Text.ToUpper().Trim()))
                {
                    // The trimmed password has the upper-cased user name appended before
                    // encrypting, e.g. password abc and user juan give abcJUAN. The 0 and the
                    // company code are passed as given.
                    ds_autenticacion = ws.autenticaUsuario(
                        txt_acceso.Text.ToUpper().Trim(),
                        Utilidades.encriptar(txt_password.Text.Trim() + txt_acceso.Text.ToUpper().Trim()),
                        0,
                        txt_codigoEmpresarial.Text.Trim()
                        );
                }
                else
                {
                    // The directory path comes from column AD_PATH_PAR and the company number from
                    // CODIGO_EMP of the first parameters row, and the password is sent as typed,
                    // only trimmed.
                    ds_autenticacion = ws.autenticaUsuarioAD(
                        txt_acceso.Text.ToUpper().Trim(),
                        txt_password.Text.Trim(),
                        parametrosEmpresa.Rows[0]["AD_PATH_PAR"].ToString().ToUpper().Trim(),
                        Int32.Parse(parametrosEmpresa.Rows[0]["CODIGO_EMP"].ToString().ToUpper().Trim()));
                }
                    

                if (ds_autenticacion == null)
                {
                    informativo.Visible = true;
                    lblRespuesta.Text = "Información: No se reconoce el usuario.";
                    return;
                }

                try
                {
                    // Success needs at least one row whose Error column reads exactly 0, and
                    // CODIGO_USR and CODIGO_SBE from that row select the user data to load.
                    if (ds_autenticacion != null && ds_autenticacion.Tables[0].Rows.Count > 0 && ds_autenticacion.Tables[0].Rows[0]["Error"].ToString() == "0")
                    {
                        SyleRo.WS_Template.DatosUsuario datosUsuario = ws.fn_datosUsuario(
                            Convert.ToInt32(ds_autenticacion.Tables[0].Rows[0]["CODIGO_USR"].ToString().Trim()),
                            Convert.ToInt32(ds_autenticacion.Tables[0].Rows[0]["CODIGO_SBE"].ToString().Trim()));

                        Session["SES_BELDAZA_DATOSUSUARIO"] = datosUsuario;
                        informativo.Visible = true;

                        // Redirect sin terminar la respuesta: en Mono, abortar el hilo dentro de
                        // estos catch deja un aborto pendiente que rompe una solicitud posterior.
                        if (!Convert.ToBoolean(ds_autenticacion.Tables[0].Rows[0]["CAMBIOCLAVE_USR"].ToString().Trim()))
                        {
                            // CAMBIOCLAVE_USR is parsed with Convert.ToBoolean, which accepts only
                            // True or False in any case. Other text throws into the catch below
                            // and shows the user-not-found message.
                            Response.Redirect("Inicio.aspx", false);
                        }
                        else
                        {
                            // A session key named after a page, with value 1, acts as that page's
                            // access flag, the same form the menu builder writes for every allowed
                            // link.
                            Session.Add("CambioClave.aspx", 1);
                            Response.Redirect("CambioClave.aspx", false);
                        }
                    }
                    else
                    {
                        // This branch is also reached when the result has no rows, and Rows[0]
                        // then throws into the catch below. Error 599 signs the user in but sends
                        // them to the password change page.
                        if (ds_autenticacion.Tables[0].Rows[0]["Error"].ToString() == "599")
                        {
                            SyleRo.WS_Template.DatosUsuario datosUsuario = ws.fn_datosUsuario(
                            Convert.ToInt32(ds_autenticacion.Tables[0].Rows[0]["CODIGO_USR"].ToString().Trim()),
                            Convert.ToInt32(ds_autenticacion.Tables[0].Rows[0]["CODIGO_SBE"].ToString().Trim()));
                            Session["SES_BELDAZA_DATOSUSUARIO"] = datosUsuario;
                            Session.Add("CambioClave.aspx", 1);
                            Response.Redirect("CambioClave.aspx", false);
                            informativo.Visible = true;
                            lblRespuesta.Text = ds_autenticacion.Tables[0].Rows[0]["Mensaje"].ToString();
                        }
                        else
                        {
                            informativo.Visible = true;
                            lblRespuesta.Text = ds_autenticacion.Tables[0].Rows[0]["Mensaje"].ToString();
                        }
                    }
                }
                catch (Exception)
                {
                    informativo.Visible = true;
                    lblRespuesta.Text = "No se encontro el usuario en la empresa ingresada.";
                }

            }
            catch (Exception ex)
            {
                informativo.Visible = true;
                lblRespuesta.Text = "Error: Se generó un error al procesar los datos." + ex.Message;
            }
        }
    }
}
