/*
 * Runs the monthly close for one sub-company. Page_Load checks the session flag, loads the field
 * mapping and fills the company list. The company handler then cascades into the sub-company list
 * and reloads the mapping for the selected sub-company. The close button resolves the sub-company
 * and reports the service's yes-or-no answer.
 */
using System;
using System.Data;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using OfficeOpenXml;

namespace SyleRo
{
    public partial class CierreMes : System.Web.UI.Page
    {

        /// <summary>
        /// Web service proxy for every call on this page; a new one is built with each page
        /// instance, that is, per request.
        /// </summary>
        SyleRo.WS_Template.WS_Template ws = new WS_Template.WS_Template();

        protected void Page_Load(object sender, EventArgs e)
        {
            Title = System.Configuration.ConfigurationManager.AppSettings["nombre_instu"].ToString();
            Utilidades.SetearUsuario(Master, Response, "Cierre de mes");

            informativo.Visible = false;

            bool permisos = Utilidades.datosUsuario().gb_modificarUsuario;            
            bool controlTotal = Utilidades.datosUsuario().gb_controlTotal;

            // Access needs the per-page session flag set to "1"; otherwise the user is sent to the
            // login page.
            if (Session["CierreMes.aspx"] != null && Session["CierreMes.aspx"].ToString() == "1")
            {
                panGrid.Visible = true;

                if (!IsPostBack)
                {
                    // The mapping is loaded for whatever code resolves now, then reloaded once the
                    // company cascade binds the sub-company list. Here the lists are filled and
                    // left visible for every user; the service receives the full-control flag and
                    // the user's company code.
                    cargarDatos(true);        
                    cargarEmpresas();   
                }

            }
            else
            {
                Response.Redirect("Login.aspx");
            }

        }

        private void cargarEmpresas()
        {
            try
            {
                DataSet ds_usuario = ws.devuelveListaDeEmpresa("", true, Utilidades.datosUsuario().gb_controlTotal, Utilidades.datosUsuario().gi_codigoEmpresa);
                ddl_empresa.DataSource = ds_usuario.Tables[0];
                ddl_empresa.DataTextField = "DESCRIPCION_EMP";
                ddl_empresa.DataValueField = "CODIGO_EMP";
                ddl_empresa.DataBind();

                // Se dispara el cargue de sub empresa
                ddl_empresa_SelectedIndexChanged(new object(), new EventArgs());

            }
            catch (Exception)
            {
                lblRespuesta.Text = "No se puede cargar los Datos.";
                informativo.Visible = true;
            }

        }

        /// <summary>
        /// Resolves the sub-company (dropdown for full-control users, own code otherwise, 0 on any
        /// failure). With ab_buscar true, it stores that sub-company's mapping in
        /// Session["DS_DATOS"].
        /// </summary>
        private void cargarDatos(bool ab_buscar)
        {
            try
            {
                int li_codigoSubEmpresa = 0;
                try
                {
                    if (Utilidades.datosUsuario().gb_controlTotal)
                        li_codigoSubEmpresa = Convert.ToInt32(ddl_subEmpresa.SelectedValue);
                    else
                        li_codigoSubEmpresa = Utilidades.datosUsuario().gi_codigoSubEmpresa;
                }
                catch (Exception)
                {
                    li_codigoSubEmpresa = 0;
                }

                if (ab_buscar)
                {
                    DataSet ds_campos = ws.devuelveParametrosHomologacion(li_codigoSubEmpresa);
                    Session["DS_DATOS"] = ds_campos;
                }

                DataSet ds_datos = Session["DS_DATOS"] as DataSet;
            }
            catch (Exception)
            {
                lblRespuesta.Text = "No se puede cargar los Datos.";
                informativo.Visible = true;
            }

        }

        /// <summary>
        /// An empty or non-numeric company value falls back to 0; the rebound sub-company list is
        /// pushed on to its handler, since DataBind raises no change event.
        /// </summary>
        protected void ddl_empresa_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                int li_codigoEmpresa = 0;
                try
                {
                    li_codigoEmpresa = Convert.ToInt32(ddl_empresa.SelectedValue);
                }
                catch (Exception)
                {
                    li_codigoEmpresa = 0;
                }

                DataSet ds_usuario = ws.devuelveListaDeSubEmpresa(li_codigoEmpresa, "", true);
                ddl_subEmpresa.DataSource = ds_usuario.Tables[0];
                ddl_subEmpresa.DataTextField = "NOMBRE_SBE";
                ddl_subEmpresa.DataValueField = "CODIGO_SBE";
                ddl_subEmpresa.DataBind();

                ddl_subEmpresa_SelectedIndexChanged(new object(), new EventArgs());

            }
            catch (Exception)
            {
                lblRespuesta.Text = "No se puede cargar los Datos.";
                informativo.Visible = true;
            }
        }

        /// <summary>
        /// Only the mapping follows a sub-company change on this page.
        /// </summary>
        protected void ddl_subEmpresa_SelectedIndexChanged(object sender, EventArgs e)
        {
            cargarDatos(true);
        }

        protected void dd_subEmpresaUsuario_SelectedIndexChanged(object sender, EventArgs e)
        {
            panGrid.Visible = false;
        }

        /// <summary>
        /// Full-control users close the dropdown's sub-company and others their own; any failure
        /// resolving it falls back to 0.
        /// </summary>
        protected void btnCierreMes_Click(object sender, EventArgs e)
        {
            int li_codigoSubEmpresa = 0;
            int li_id = 0;
            int li_codigoUsuario = 0;
            
            try
            {
                if (Utilidades.datosUsuario().gb_controlTotal)
                    li_codigoSubEmpresa = Convert.ToInt32(ddl_subEmpresa.SelectedValue);
                else
                    li_codigoSubEmpresa = Utilidades.datosUsuario().gi_codigoSubEmpresa;
            }
            catch (Exception)
            {
                li_codigoSubEmpresa = 0;
            }

            try
            {
                li_codigoUsuario = Utilidades.datosUsuario().gi_codigoUsuario;
            }
            catch (Exception)
            {
                li_codigoUsuario = 0;
            }

            // A false answer from the service is reported as nothing to close for that
            // sub-company.
            if (ws.ejecutaCierreMensual(li_codigoSubEmpresa))
            {
                lblRespuesta.Text = "Mes cerrado correctamente.";
                informativo.Visible = true;
            }
            else
            {
                lblRespuesta.Text = "No existen registros para cerrar.";
                informativo.Visible = true;

            }
                

        }

    }

} 
