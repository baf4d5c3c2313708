/*
 * Maintains the import parameters of one sub-company: an editable grid of homologation parameters,
 * plus two list boxes of available and assigned parameters that the service moves items between.
 * The sub-company comes from the dropdowns for full-control users and from the user's own code for
 * everyone else. cargarDatos caches the grid data in Session["DS_DATOS"], which paging and the
 * edit form read back. Selecting a row stores its codes in Session for btnGuardar_Click, and after
 * each change the list boxes and grid are reloaded from the service.
 */
using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using SyleRo.WS_Template;

namespace SyleRo
{
    public partial class Parametro : System.Web.UI.Page
    {
        /// <summary>
        /// Service proxy for all data calls. It is built anew with each page object, so with each
        /// request.
        /// </summary>
        WS_Template.WS_Template ws = new WS_Template.WS_Template();
        protected void Page_Load(object sender, EventArgs e)
        {
            Title = System.Configuration.ConfigurationManager.AppSettings["nombre_instu"].ToString();
            Utilidades.SetearUsuario(this.Master, Response, "Parámetros para carga de archivo");
            informativo.Visible = false;

            bool b_editar = Utilidades.datosUsuario().gb_modificarUsuario;
            bool b_todo = Utilidades.datosUsuario().gb_controlTotal;

            // Only users with the modify right can edit the name. The company filters are shown
            // only to full-control users; the others work on their own sub-company.
            this.txt_nombre.Enabled = b_editar;
            ddl_empresa.Visible = b_todo;
            ddl_subEmpresa.Visible = b_todo;

            // Access needs the "Parametro.aspx" session entry to hold "1". Otherwise every
            // request, postbacks included, redirects to the login page.
            if (Session["Parametro.aspx"] != null && Session["Parametro.aspx"].ToString() == "1")
            {
                this.panGrid.Visible = true;
                if (!IsPostBack)
                {
                    // Full-control users get the grid reloaded by the cascade from cargarEmpresas,
                    // and fn_cargaParametros runs both there and here. Other users have the list
                    // boxes filled here for their own sub-company.
                    cargarDatos(true);
                    if (b_todo)
                    {
                        cargarEmpresas();
                    }
                    fn_cargaParametros();
                } 
            }
            else
            {
                Response.Redirect("Login.aspx");
            }

        }

        /// <summary>
        /// Devuelve las empresas del sistema.
        /// </summary>
        private void cargarEmpresas()
        {
            try
            {
                // The service receives the user's full-control flag and company code and decides
                // which companies to return.
                DataSet ds_empresa = ws.devuelveListaDeEmpresa("", true, Utilidades.datosUsuario().gb_controlTotal, Utilidades.datosUsuario().gi_codigoEmpresa);
                ddl_empresa.DataSource = ds_empresa.Tables[0];
                ddl_empresa.DataTextField = "DESCRIPCION_EMP";
                ddl_empresa.DataValueField = "CODIGO_EMP";
                ddl_empresa.DataBind();
                // Binding does not raise SelectedIndexChanged, so the handler is called by hand.
                // It fills the sub-companies and reloads the grid and list boxes for the first of
                // them.
                ddl_empresa_SelectedIndexChanged(new System.Object(), new System.EventArgs());
            }
            catch (Exception)
            {
                this.lblRespuesta.Text = "No se puede cargar los Datos.";
                this.informativo.Visible = true;
            }
        }

        /// <summary>
        /// Busca los datos según parámetro.
        /// </summary>
        /// <param name="ab_buscar">Buscar o cargar los datos del session.</param>
        private void cargarDatos(Boolean ab_buscar)
        {
            try
            {
                int li_subEmpresaSeleccionada = 0;
                try
                {
                    // Full-control users use the picked sub-company; others use their own. An
                    // empty or non-numeric selection makes the conversion throw, which leaves 0.
                    if (Utilidades.datosUsuario().gb_controlTotal)
                        li_subEmpresaSeleccionada = Convert.ToInt32(ddl_subEmpresa.SelectedValue);
                    else
                        li_subEmpresaSeleccionada = Utilidades.datosUsuario().gi_codigoSubEmpresa;
                }
                catch (Exception)
                {
                    li_subEmpresaSeleccionada = 0;
                }

                // With ab_buscar false, the grid is rebound from the DataSet cached in Session
                // without a service call.
                if (ab_buscar)
                {
                    DataSet ds_parametros = ws.devuelveParametrosHomologacion(li_subEmpresaSeleccionada);
                    Session["DS_DATOS"] = ds_parametros;
                }
                DataSet ds_datos = Session["DS_DATOS"] as DataSet;
                this.gvParametros.DataSource = ds_datos;
                this.gvParametros.DataBind();
            }
            catch (Exception)
            {
                this.lblRespuesta.Text = "No se puede cargar los Datos.";
                this.informativo.Visible = true;
            }
        }

        /// <summary>
        /// Pasa los parámetros de izquierda a derecha
        /// </summary>
        protected void img_pasarUno_Click(object sender, EventArgs e)
        {
            try
            {
                int li_subEmpresaSeleccionada = 0;
                try
                {
                    // Unlike cargarDatos, an unreadable sub-company here stops the move with a
                    // message instead of falling back to 0.
                    if (Utilidades.datosUsuario().gb_controlTotal)
                        li_subEmpresaSeleccionada = Convert.ToInt32(ddl_subEmpresa.SelectedValue);
                    else
                        li_subEmpresaSeleccionada = Utilidades.datosUsuario().gi_codigoSubEmpresa;
                }
                catch (Exception)
                {
                    li_subEmpresaSeleccionada = 0;
                    this.lblRespuesta.Text = "Error subempresa erronea.";
                    this.informativo.Visible = true;
                    return;
                }
                
                // With nothing selected, SelectedValue is an empty string and nothing is done.
                if (!string.IsNullOrEmpty(lb_parametroDisponibles.SelectedValue))
                {
                    // Passing true moves the selected available parameter into the assigned set.
                    // Both list boxes and the grid are then fetched again so they show the new
                    // state.
                    ws.activaInactivaParametros(li_subEmpresaSeleccionada, Convert.ToInt32(lb_parametroDisponibles.SelectedValue), true);
                    fn_cargaParametros();
                    cargarDatos(true);
                }
            }
            catch
            {
                this.lblRespuesta.Text = "No se pudo procesar.";
                this.informativo.Visible = true;
                return;
            }
        }
        /// <summary>
        /// Pasar los elementos de la derecha a la izquierda
        /// </summary>
        protected void img_regresarUno_Click(object sender, EventArgs e)
        {
            try
            {
                int li_subEmpresaSeleccionada = 0;
                try
                {
                    if (Utilidades.datosUsuario().gb_controlTotal)
                        li_subEmpresaSeleccionada = Convert.ToInt32(ddl_subEmpresa.SelectedValue);
                    else
                        li_subEmpresaSeleccionada = Utilidades.datosUsuario().gi_codigoSubEmpresa;
                }
                catch (Exception)
                {
                    li_subEmpresaSeleccionada = 0; 
                    this.lblRespuesta.Text = "Error subempresa erronea.";
                    this.informativo.Visible = true;
                    return;
                }

                if (!string.IsNullOrEmpty(lb_parametroAsignado.SelectedValue))
                {
                    // Passing false takes the selected assigned parameter out of the set, the
                    // mirror of img_pasarUno_Click.
                    ws.activaInactivaParametros(li_subEmpresaSeleccionada,Convert.ToInt32(lb_parametroAsignado.SelectedValue), false);
                    fn_cargaParametros();
                    cargarDatos(true);
                }
            }
            catch (Exception)
            {
                this.lblRespuesta.Text = "No se pudo procesar.";
                this.informativo.Visible = true;
                return;
            }

        }

        /// <summary>
        /// Cargar los datos según el parámetro escrito para buscarlo.
        /// </summary>
        protected void butBuscaClick(object sender, EventArgs e)
        {
            cargarDatos(true);
        }

        /// <summary>
        /// Clears only the name box. Description, homologation and the active flag keep their
        /// values until the next row selection overwrites them.
        /// </summary>
        private void fn_limpia()
        {
            this.txt_nombre.Text = "";
        }

        /// <summary>
        /// Carga los parámetros disponibles y asignados
        /// </summary>
        private void fn_cargaParametros()
        {
            // Uses the same sub-company rule as cargarDatos, falling back to 0 on a failed
            // conversion. Service errors are not caught here and reach the caller.
            int li_subEmpresaSeleccionada = 0;
            try
            {
                if (Utilidades.datosUsuario().gb_controlTotal)
                    li_subEmpresaSeleccionada = Convert.ToInt32(ddl_subEmpresa.SelectedValue);
                else
                    li_subEmpresaSeleccionada = Utilidades.datosUsuario().gi_codigoSubEmpresa;
            }
            catch (Exception)
            {
                li_subEmpresaSeleccionada = 0;
            }

            DataSet ds_Parametros = ws.devuelveParametrosImporte(li_subEmpresaSeleccionada);

            // Splits the rows by ASIGNADO: 1 fills the assigned list, 0 fills the available list,
            // and a row with any other value appears in neither. Field<int> throws on a null or
            // non-Int32 value.
            var asignados = ds_Parametros.Tables[0].AsEnumerable().Where(paginas => paginas.Field<int>("ASIGNADO") == 1);
            var sinAsignar = ds_Parametros.Tables[0].AsEnumerable().Where(paginas => paginas.Field<int>("ASIGNADO") == 0);

            DataView dv_SinAsignar = sinAsignar.AsDataView();
            DataView dv_Asignadas = asignados.AsDataView();

            // Both lists display DESCRIPCION_PIM and post back CODIGO_PIM, the code the move
            // handlers pass to the service.
            lb_parametroDisponibles.DataSource = dv_SinAsignar;
            lb_parametroDisponibles.DataTextField = "DESCRIPCION_PIM";
            lb_parametroDisponibles.DataValueField = "CODIGO_PIM";
            lb_parametroDisponibles.DataBind();
            lb_parametroAsignado.DataSource = dv_Asignadas;
            lb_parametroAsignado.DataTextField = "DESCRIPCION_PIM";
            lb_parametroAsignado.DataValueField = "CODIGO_PIM";
            lb_parametroAsignado.DataBind();
        }

        /// <summary>
        /// Divide empresas para mostrar en la aplicacion
        /// </summary>
        /// <param name="dsEmpresa"></param>
        private void fn_cargarDivideEmpresas(DataSet dsEmpresa)
        {
            var asignados = dsEmpresa.Tables[0].AsEnumerable().Where(perfil => perfil.Field<long>("ASIGNADO") == 1);
            var sinAsignar = dsEmpresa.Tables[0].AsEnumerable().Where(perfil => perfil.Field<long>("ASIGNADO") == 0);

            DataView dv_SinAsignar = sinAsignar.AsDataView();
            DataView dv_Asignadas = asignados.AsDataView();
        }

        protected void gvUsuarioPageIndexChanging(object sender, GridViewPageEventArgs e)
        {
            // The page index is set before rebinding from the Session cache, with no service call.
            this.gvParametros.PageIndex = e.NewPageIndex;
            this.gvParametros.DataSource = Session["DS_DATOS"] as DataSet;
            this.gvParametros.DataBind();
        }

        protected void gvUsuarioProSelectedIndexChanging(object sender, GridViewSelectEventArgs e)
        {
            DataSet ds = Session["DS_DATOS"] as DataSet;
            // The selected row's first two cells give the codes kept for saving: cell 0 as
            // CODIGO_PAG and cell 1 as CODIGO_SPI. The form is then filled from the first cached
            // row whose CODIGO_PIM equals the CODIGO_SPI text.
            Session["CODIGO_PAG"] = this.gvParametros.Rows[e.NewSelectedIndex].Cells[0].Text;
            Session["CODIGO_SPI"] = this.gvParametros.Rows[e.NewSelectedIndex].Cells[1].Text;

            int li_empresaSeleccionada = 0;
            try
            {
                if (Utilidades.datosUsuario().gb_controlTotal)
                    li_empresaSeleccionada = Convert.ToInt32(ddl_empresa.SelectedValue);
                else
                    li_empresaSeleccionada = Utilidades.datosUsuario().gi_codigoEmpresa;
            }
            catch (Exception)
            {
                li_empresaSeleccionada = 0;
            }

            for (int li_i = 0; li_i < ds.Tables[0].Rows.Count; li_i++)
            {
                if (Session["CODIGO_SPI"].ToString().Equals(ds.Tables[0].Rows[li_i]["CODIGO_PIM"].ToString()))
                {
                    this.txt_nombre.Text = ds.Tables[0].Rows[li_i]["NOMBRE_PIM"].ToString().Trim();
                    this.txt_descripcion.Text = ds.Tables[0].Rows[li_i]["DESCRIPCION_PIM"].ToString().Trim();
                    this.txt_homologacion.Text = ds.Tables[0].Rows[li_i]["HOMOLOGACION_SPI"].ToString().Trim();
                    // The active box is checked when ESTAACTIVO_SPI reads "1" or "true" in any
                    // letter case, so both numeric and boolean columns are read.
                    this.cbx_estaActivo.Checked = ((ds.Tables[0].Rows[li_i]["ESTAACTIVO_SPI"].ToString().Equals("1"))
                                || (ds.Tables[0].Rows[li_i]["ESTAACTIVO_SPI"].ToString().ToUpper().Equals("TRUE")));

                    fn_cargaParametros();

                    // Switches to the edit form. If no cached row matches, the loop ends without a
                    // change and the grid stays shown.
                    this.panGrid.Visible = false;
                    this.panCrea.Visible = true;
                    this.lbl_etiqueta.Text = "Editar Código:";
                    break;
                }
            }
        }

        /// <summary>
        /// Guarda los datos
        /// </summary>
        protected void btnGuardar_Click(object sender, EventArgs e)
        {
            try
            {
                int li_codigo = 0;
                int li_estaActivo = 0;
                int li_codigoParametro = 0;

                // A missing or non-numeric session value leaves the code at 0 instead of failing
                // the save.
                try
                {
                    li_codigo = Convert.ToInt32(Session["CODIGO_PAG"]);
                }
                catch
                {
                    li_codigo = 0;
                }

                try
                {
                    li_codigoParametro = Convert.ToInt32(Session["CODIGO_SPI"]);
                }
                catch
                {
                    li_codigoParametro = 0;
                }


                li_estaActivo = cbx_estaActivo.Checked ? 1 : 0;

                // Each validation failure keeps the edit form shown and the grid hidden so the
                // user can correct the input.
                if (txt_nombre.Text.Trim().Equals(""))
                {
                    this.lblRespuesta.Text = "El Nombre es requerido.";
                    this.informativo.Visible = true;
                    this.txt_nombre.Focus();
                    this.panGrid.Visible = false;
                    this.panCrea.Visible = true;
                    return;
                }

                int li_subEmpresaSeleccionada = 0;
                try
                {
                    if (Utilidades.datosUsuario().gb_controlTotal)
                        li_subEmpresaSeleccionada = Convert.ToInt32(ddl_subEmpresa.SelectedValue);
                    else
                        li_subEmpresaSeleccionada = Utilidades.datosUsuario().gi_codigoSubEmpresa;
                }
                catch (Exception)
                {
                    li_subEmpresaSeleccionada = 0;
                }

                // A sub-company of 0, whether from a failed conversion or from the user's own
                // code, stops the save.
                if (li_subEmpresaSeleccionada <= 0)
                {
                    this.lblRespuesta.Text = "No se reconoce la Sub-Empresa.";
                    this.informativo.Visible = true;
                    this.txt_nombre.Focus();
                    this.panGrid.Visible = false;
                    this.panCrea.Visible = true;
                    return;
                }

                // The service returns a positive number on success; any value of 0 or below is
                // shown as a failed save.
                int li_resp = ws.actualizaParametroHomologacion(li_codigo, li_codigoParametro, this.txt_nombre.Text.Trim(), this.txt_descripcion.Text.Trim(),
                                                                    this.txt_homologacion.Text.Trim(), this.cbx_estaActivo.Checked);
                if (li_resp > 0)
                {
                    this.Session["CODIGO_USR"] = li_resp;
                    this.lblRespuesta.Text = "Modificado con éxito.";
                    this.informativo.Visible = true;
                    fn_cargaParametros();
                    cargarDatos(true);
                    this.panGrid.Visible = true;
                    this.panCrea.Visible = false;
                }
                else
                {
                    this.lblRespuesta.Text = "Error: No se pudo guardar.";
                    this.informativo.Visible = true;
                    this.panGrid.Visible = false;
                    this.panCrea.Visible = true;
                }
            }
            catch (Exception ex)
            {
                // A message containing '~' shows only the text between the first and second '~'.
                // For example, "E01~Nombre duplicado~x" shows "Nombre duplicado". Other messages
                // are shown whole.
                if (ex.Message.Split('~').Length > 1)
                    this.lblRespuesta.Text = ex.Message.Split('~')[1];
                else
                    this.lblRespuesta.Text = ex.Message;

                this.informativo.Visible = true;
                this.panGrid.Visible = false;
                this.panCrea.Visible = true;
            }
        }

        /// <summary>
        /// Cancelar guardado
        /// </summary>
        protected void btnCerrar_Click(object sender, EventArgs e)
        {
            // Returns to the grid without saving. The session codes from the last selection stay
            // until another row is selected.
            fn_limpia();
            this.panCrea.Visible = false;
            this.panGrid.Visible = true;
        }

        /// <summary>
        /// Maneja la selección de sub empresas para la carga.
        /// </summary>
        protected void ddl_empresa_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                int li_empresaSeleccionada = 0;
                try
                {
                    // An empty company list leaves SelectedValue "", so the conversion throws and
                    // company 0 is queried.
                    li_empresaSeleccionada = Convert.ToInt32(ddl_empresa.SelectedValue);
                }
                catch (Exception)
                {
                    li_empresaSeleccionada = 0;
                }

                DataSet ds_subEmpresa = ws.devuelveListaDeSubEmpresa(li_empresaSeleccionada, "", true);
                ddl_subEmpresa.DataSource = ds_subEmpresa.Tables[0];
                ddl_subEmpresa.DataTextField = "NOMBRE_SBE";
                ddl_subEmpresa.DataValueField = "CODIGO_SBE";
                ddl_subEmpresa.DataBind();
                // Called by hand because binding does not raise the event, so the grid and list
                // boxes follow the first sub-company.
                ddl_subEmpresa_SelectedIndexChanged(new System.Object(), new System.EventArgs());
            }
            catch (Exception)
            {
                this.lblRespuesta.Text = "No se puede cargar los Datos.";
                this.informativo.Visible = true;
            }
        }

        protected void ddl_subEmpresa_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Both the grid and the two list boxes depend on the sub-company, so both are
            // reloaded.
            cargarDatos(true);
            fn_cargaParametros();
        }

        protected void lst_busPerfil_SelectedIndexChanged(object sender, EventArgs e)
        {
            cargarDatos(true);
        }

        protected void dd_subEmpresaUsuario_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Hides both the grid and the edit form; no data is cleared.
            this.panCrea.Visible = false;
            this.panGrid.Visible = false;
        }

    }
}
