/*
 * Code-behind for a cost history report that shows one cost data set in the rv_costoCiclo viewer.
 * The first authorized GET fills company, subsidiary and cycle drop-downs in a chain: each handler
 * calls the next, and the chain ends in fn_Reporte. A leading "Mes actual" entry stands for cycle
 * 0. Access needs Session["RepGeneralCostos.aspx"] equal to "1", or the request is redirected to
 * Login.aspx. The cost query uses the fixed user filter "%".
 */
using Microsoft.Reporting.WebForms;
using System;
using System.Data;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace SyleRo
{
    public partial class RepGeneralCostos : System.Web.UI.Page
    {
        /// <summary>
        /// Service proxy created with the page; the lists and cost data come from it.
        /// </summary>
        SyleRo.WS_Template.WS_Template ws = new SyleRo.WS_Template.WS_Template();

        protected void Page_Load(object sender, EventArgs e)
        {
            //Manejo de sesión----------------------------------------------
            Title = System.Configuration.ConfigurationManager.AppSettings["nombre_instu"].ToString();
            Utilidades.SetearUsuario(Master, Response, "Historial de costos");
            informativo.Visible = false;
            int codigoEmpresa = 0;
            int codigoUsuario = 0;

            try
            {
                codigoEmpresa = Utilidades.datosUsuario().gi_codigoEmpresa;
                codigoUsuario = Utilidades.datosUsuario().gi_codigoUsuario;
            }
            catch (Exception ex)
            {
                codigoEmpresa = 0;
            }

            // The per-page session flag controls access. Without it nothing is loaded.
            if ((Session["RepGeneralCostos.aspx"] != null) && Session["RepGeneralCostos.aspx"].ToString().Equals("1")) //si esta logueado
            {
                if (!IsPostBack)
                {
                    // The report body stays hidden until fn_Reporte shows it.
                    rv_costoCiclo.ShowReportBody = false;
                    // Loading the companies cascades through the subsidiary list into cargarCierres,
                    // which fetches that subsidiary's cycles and runs the report.
                    cargarEmpresas();
                }
            }
            else
            {
                // Response.Redirect with only a URL ends the current response.
                Response.Redirect("Login.aspx");
            }
        }


        /// <summary>
        /// Lists the companies for this user by passing gb_controlTotal and the user's company,
        /// then cascades into the subsidiary list. Any exception is swallowed with no message
        /// shown.
        /// </summary>
        private void cargarEmpresas()
        {
            try
            {
                DataSet ds_datosEmpresa = ws.devuelveListaDeEmpresa("", true, Utilidades.datosUsuario().gb_controlTotal,Utilidades.datosUsuario().gi_codigoEmpresa);
                ddl_empresa.DataSource = ds_datosEmpresa.Tables[0];
                ddl_empresa.DataTextField = "DESCRIPCION_EMP";
                ddl_empresa.DataValueField = "CODIGO_EMP";
                ddl_empresa.DataBind();
                // DataBind does not raise SelectedIndexChanged, so the subsidiary list is loaded
                // by calling the handler directly.
                ddl_empresa_SelectedIndexChanged(new object(), new EventArgs());
            }
            catch (Exception ex)
            {
            }
        }

        private void cargarCierres()
        {
            try
            {
                // Shows a message if no subsidiary was loaded or the service fails, and the cycle
                // list is not rebound.
                DataSet ds_datosEmpresa = ws.devuelveListaDeCierres(Convert.ToInt32(ddl_subEmpresa.SelectedValue));
                ddl_ciclo.DataSource = ds_datosEmpresa.Tables[0];
                ddl_ciclo.DataTextField = "NOMBRE_CIM";
                ddl_ciclo.DataValueField = "CODIGO_CIM";
                ddl_ciclo.DataBind();
                // The item goes in after DataBind so it is first and selected by default.
                // fn_Reporte checks for its text "Mes actual".
                ddl_ciclo.Items.Insert(0, "Mes actual");
                ddl_ciclo_SelectedIndexChanged(new object(), new EventArgs());
            }
            catch (Exception ex)
            {
                lblRespuesta.Text = "No se puede cargar los Datos.";
                informativo.Visible = true;
            }
        }

        /// <summary>
        /// An empty or non-numeric company value is sent as 0. Errors loading subsidiaries are
        /// swallowed silently.
        /// </summary>
        protected void ddl_empresa_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                int emp = 0;
                try
                {
                    emp = Convert.ToInt32(ddl_empresa.SelectedValue);
                }
                catch (Exception ex)
                {
                    emp = 0;
                }

                DataSet ds_datosEmpresa = ws.devuelveListaDeSubEmpresa(emp, "", true);
                ddl_subEmpresa.DataSource = ds_datosEmpresa.Tables[0];
                ddl_subEmpresa.DataTextField = "NOMBRE_SBE";
                ddl_subEmpresa.DataValueField = "CODIGO_SBE";
                ddl_subEmpresa.DataBind();
                ddl_subEmpresa_SelectedIndexChanged(new object(), new EventArgs());
            }
            catch (Exception ex)
            {
            }
        }

        protected void ddl_subEmpresa_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The cycles are the chosen subsidiary's; cargarCierres then runs the report.
            cargarCierres();
        }
        protected void ddl_ciclo_SelectedIndexChanged(object sender, EventArgs e)
        {
            fn_Reporte();
        }

        protected void butBuscaClick(object sender, EventArgs e)
        {
            fn_Reporte();
        }

        protected void dd_subEmpresaUsuario_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Each filter control reruns the report with the current selections.
        /// </summary>
        protected void justificadosClick(object sender, EventArgs e)
        {
            fn_Reporte();
        }

        protected void subsidiadosClick(object sender, EventArgs e)
        {
            fn_Reporte();
        }

        /// <summary>
        /// Binds the cost details for the chosen subsidiary and cycle; an error shows a message and
        /// the viewer keeps its previous data.
        /// </summary>
        public void fn_Reporte()
        {
            //Carga de Datos---------------------------------------------------------
            rv_costoCiclo.ShowReportBody = true;
            try
            {
                // Throws if no subsidiary is listed; the catch then shows the message.
                int codigoSub = Convert.ToInt32(ddl_subEmpresa.SelectedValue);
                int codigoCiclo;

                // The placeholder is recognised by value and sent as cycle 0. Any other value is
                // the numeric CODIGO_CIM.
                if (ddl_ciclo.SelectedValue.Equals("Mes actual"))
                {
                    codigoCiclo = 0;
                }
                else
                {
                    codigoCiclo = Convert.ToInt32(ddl_ciclo.SelectedValue);
                }

               // The third argument is the fixed string "%" rather than a typed user.
               DataSet ds_detalles = ws.devuelveDetallesCierre(codigoCiclo, codigoSub, "%");

                // The name dt_costos must match the data set name in the report definition.
                ReportDataSource rdc2 = new ReportDataSource("dt_costos", ds_detalles.Tables[0]);

                // Clearing first leaves exactly one bound source after each run.
                rv_costoCiclo.LocalReport.DataSources.Clear();
                rv_costoCiclo.LocalReport.DataSources.Add(rdc2);
            }
            catch (Exception ex)
            {
                lblRespuesta.Text = "No se puede cargar los Datos.";
                informativo.Visible = true;
            }
        }
    }
}
