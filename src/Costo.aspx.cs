/*
 * Maintains per-sub-company print page costs. A grid of cost records and two list boxes of
 * available and assigned pages are loaded from the WS_Template web service. The grid's rows are
 * cached in Session["DS_DATOS"] so that paging and selection reuse the last query. Session keys
 * CODIGO_PAG, CODIGO_COS and CODIGO_USR carry the record being edited across postbacks. The
 * sub-company is read from ddl_subEmpresa for users with full control and taken from the user's
 * own data otherwise. Handlers switch between the grid panel (panGrid) and the edit panel
 * (panCrea) by toggling their visibility.
 */
using System;
using System.Data;
using System.Linq;
using System.Configuration;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

namespace SyleRo
{
    public partial class Costo : System.Web.UI.Page
    {
        /// <summary>
        /// The proxy is built with each page instance, so a new one is created on every request,
        /// postbacks included.
        /// </summary>
        SyleRo.WS_Template.WS_Template ws = new SyleRo.WS_Template.WS_Template();

        protected void Page_Load(object sender, EventArgs e)
        {
            Title = System.Configuration.ConfigurationManager.AppSettings["nombre_instu"].ToString();
            Utilidades.SetearUsuario(this.Master, Response,"Tipos de páginas para impresión");
            // Page_Load runs before control event handlers, so the message box starts hidden on
            // each request and shows only when a handler sets it visible again.
            informativo.Visible = false;
            bool permisos = Utilidades.datosUsuario().gb_modificarUsuario;
            bool controlTotal = Utilidades.datosUsuario().gb_controlTotal;
            txt_nombre.Enabled = permisos;

            // Access requires the session flag for this page to hold exactly "1". Anything else,
            // including a missing key, sends the user to the login page.
            if (Session["Costo.aspx"] != null && Session["Costo.aspx"].ToString() == "1")
            {
                panGrid.Visible = true;
                // Only the first request loads data. Postbacks rely on view state and on the
                // DataSet cached under DS_DATOS.
                if (!IsPostBack)
                {
                    // This runs before the dropdowns are bound. For a full-control user,
                    // ddl_subEmpresa is still empty, the conversion fails and code 0 is queried.
                    // cargarEmpresas then reloads everything for the first company's first
                    // sub-company.
                    cargarDatos(true);
                    cargarEmpresas();
                    fn_cargaPaginas();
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
                
                // Passes an empty string, true, the user's full-control flag and the user's own
                // company code to the service.
                DataSet ds = ws.devuelveListaDeEmpresa("", true, Utilidades.datosUsuario().gb_controlTotal, Utilidades.datosUsuario().gi_codigoEmpresa);
                ddl_empresa.DataSource = ds.Tables[0];
                ddl_empresa.DataTextField = "DESCRIPCION_EMP";
                ddl_empresa.DataValueField = "CODIGO_EMP";
                ddl_empresa.DataBind();
                // DataBind does not raise SelectedIndexChanged, so the handler is called directly
                // to fill the sub-company list, grid and page lists for the first bound company.
                ddl_empresa_SelectedIndexChanged(new object(), new EventArgs());
            }
            catch (Exception error)
            {
                // A failure from the service or from binding leaves the dropdowns as they were and
                // shows only a generic message.
                lblRespuesta.Text = "No se puede cargar los Datos.";
                informativo.Visible = true;
            }
        }

        /// <summary>
        /// Metodo que carga los datos en el objeto dgrid
        /// ab_buscar variable de control, si es falso no se busca y se usan los datos en sesión
        /// </summary>
        /// <param name="ab_buscar"></param>
        private void cargarDatos(bool ab_buscar)
        {
            try
            {
                int codigoSubEmpresa = 0;
                try
                {
                    // Same sub-company rule used throughout the page: the dropdown value for
                    // full-control users, the fixed code from the user's data for everyone else.
                    if (Utilidades.datosUsuario().gb_controlTotal)
                        codigoSubEmpresa = Convert.ToInt32(ddl_subEmpresa.SelectedValue);
                    else
                        codigoSubEmpresa = Utilidades.datosUsuario().gi_codigoSubEmpresa;
                }
                catch (Exception ex)
                {
                    // An empty or non-numeric dropdown value falls back to 0, and the query still
                    // runs with that code.
                    codigoSubEmpresa = 0;
                }
                DataSet ds = new DataSet();
                
                if (ab_buscar) 
                {
                    ds =  ws.devuelvePaginasCostos(codigoSubEmpresa);
                    // The cache is what paging, row selection and calls with ab_buscar false
                    // rebind from.
                    Session["DS_DATOS"] = ds;
                }
                // With ab_buscar false and nothing cached, the cast yields null and the grid is
                // bound with no data source.
                ds = Session["DS_DATOS"] as DataSet;
                gvTiposPaginas.DataSource = ds;
                gvTiposPaginas.DataBind();
            }
            catch (Exception ex)
            {
                lblRespuesta.Text = "No se puede cargar los Datos.";
                informativo.Visible = true;
            }
        }

        protected void img_pasarUno_Click(object sender, EventArgs e)
        {
            try
            {
                int codigoSubEmpresa = 0;
                try
                {
                    if (Utilidades.datosUsuario().gb_controlTotal)
                        codigoSubEmpresa = Convert.ToInt32(ddl_subEmpresa.SelectedValue);
                    else
                        codigoSubEmpresa = Utilidades.datosUsuario().gi_codigoSubEmpresa;
                }
                catch (Exception ex)
                {
                    // Unlike cargarDatos, an unreadable sub-company here stops the move instead of
                    // falling back to 0.
                    codigoSubEmpresa = 0;
                    lblRespuesta.Text = "Error subempresa erronea.";
                    informativo.Visible = true;
                    return;
                }
                // With no page selected in the available list, nothing is sent and no message
                // appears.
                if (!string.IsNullOrEmpty(lb_paginasDisponibles.SelectedValue))
                {
                    // true moves the page with the selected CODIGO_COS into the sub-company's
                    // assigned list.
                    ws.activaInactivaPaginas(codigoSubEmpresa, Convert.ToInt32(lb_paginasDisponibles.SelectedValue), true);
                    // Both lists are rebuilt from the service, and then the grid is requeried so
                    // DS_DATOS matches the new assignment.
                    fn_cargaPaginas();
                    cargarDatos(true);
                }
            }
            catch (Exception ex)
            {
                lblRespuesta.Text = "No se pudo procesar.";
                informativo.Visible = true;
            }
        }

        protected void img_regresarUno_Click(object sender, EventArgs e)
        {
            try
            {
                int codigoSubEmpresa = 0;
                try
                {
                    if (Utilidades.datosUsuario().gb_controlTotal)
                        codigoSubEmpresa = Convert.ToInt32(ddl_subEmpresa.SelectedValue);
                    else
                        codigoSubEmpresa = Utilidades.datosUsuario().gi_codigoSubEmpresa;
                }
                catch (Exception ex)
                {
                    codigoSubEmpresa = 0;
                    lblRespuesta.Text = "Error subempresa erronea.";
                    informativo.Visible = true;
                    return;
                }
                if (!string.IsNullOrEmpty(lb_paginaAsignado.SelectedValue))
                {
                    // Mirror of img_pasarUno_Click: false returns the selected assigned page to
                    // the available list.
                    ws.activaInactivaPaginas(codigoSubEmpresa, Convert.ToInt32(lb_paginaAsignado.SelectedValue), false);
                    fn_cargaPaginas();
                    cargarDatos(true);
                }
            }
            catch (Exception ex)
            {
                lblRespuesta.Text = "No se pudo procesar.";
                informativo.Visible = true;
            }
        }

        protected void butBuscaClick(object sender, EventArgs e)
        {
            cargarDatos(true);
        }

        private void fn_limpia()
        {
            // Clears only the name. fn_limpiaCampos clears every edit field.
            txt_nombre.Text = "";
        }

        protected void btnNuevo_Click(object sender, EventArgs e)
        {
            lbl_etiqueta.Text = "Nuevo Usuario";
            // "0" in CODIGO_PAG and CODIGO_COS marks a new record for btnGuardar_Click; "0" in
            // CODIGO_USR is the code sent to devuelveListaSubEmpresas below.
            Session["CODIGO_PAG"] = "0";
            Session["CODIGO_COS"] = "0";
            Session["CODIGO_USR"] = "0";
            cbx_estaActivo.Checked = true;
            panCrea.Visible = true;
            panGrid.Visible = false;
            fn_limpia();

            // Empties both list boxes before fn_cargaPaginas rebinds them for the current
            // sub-company.
            lb_paginasDisponibles.Items.Clear();
            lb_paginaAsignado.Items.Clear();
            lb_paginasDisponibles.Items.Clear();

            fn_cargaPaginas();
            int codigoEmpresa = 0;
            try
            {
                if (Utilidades.datosUsuario().gb_controlTotal)
                    codigoEmpresa = Convert.ToInt32(ddl_empresa.SelectedValue);
                else
                    codigoEmpresa = Utilidades.datosUsuario().gi_codigoEmpresa;
            }
            catch (Exception ex)
            {
                // A full-control user with no selectable company falls back to company 0.
                codigoEmpresa = 0;
            }
            DataSet ds = ws.devuelveListaSubEmpresas(Convert.ToInt32(Session["CODIGO_USR"].ToString()), codigoEmpresa);
            fn_cargarDivideEmpresas(ds);
        }

        /// <summary>
        /// Limpia los campos del formulario
        /// </summary>
        private void fn_limpiaCampos()
        {

            txt_nombre.Text = "";
            txt_descripcion.Text = "";
            txt_homologa.Text = "";
            // Called after a successful save, so the next new record starts with empty fields.
            txt_costo.Text = "";
        }

        /// <summary>
        /// Has no catch of its own, so a service or cast failure propagates to the caller's handler
        /// where there is one.
        /// </summary>
        private void fn_cargaPaginas()
        {
            int codigoSubEmpresa = 0;
            try
            {
                if (Utilidades.datosUsuario().gb_controlTotal)
                    codigoSubEmpresa = Convert.ToInt32(ddl_subEmpresa.SelectedValue);
                else
                    codigoSubEmpresa = Utilidades.datosUsuario().gi_codigoSubEmpresa;
            }
            catch (Exception ex)
            {
                codigoSubEmpresa = 0;
            }
            DataSet ds = ws.devuelvePaginasImpresion(codigoSubEmpresa);
            // Rows are split on the ASIGNADO column read as Int32. For example, flags 1, 0, 0 give
            // one assigned and two available pages. Rows with any other value appear in neither
            // list.
            EnumerableRowCollection<DataRow> asignados = ds.Tables[0].AsEnumerable().Where(paginas => paginas.Field<Int32>("ASIGNADO") == 1);
            EnumerableRowCollection<DataRow> disponibles = ds.Tables[0].AsEnumerable().Where(paginas => paginas.Field<Int32>("ASIGNADO") == 0);
            DataView ListaDisponible = disponibles.AsDataView();
            DataView ListaAsignada = asignados.AsDataView();

            lb_paginasDisponibles.DataSource = ListaDisponible;
            lb_paginasDisponibles.DataTextField = "DESCRIPCION_COS";
            // CODIGO_COS is the value the move buttons convert and send to activaInactivaPaginas,
            // so it must be numeric.
            lb_paginasDisponibles.DataValueField = "CODIGO_COS";
            lb_paginasDisponibles.DataBind();

            lb_paginaAsignado.DataSource = ListaAsignada;
            lb_paginaAsignado.DataTextField = "DESCRIPCION_COS";
            lb_paginaAsignado.DataValueField = "CODIGO_COS";
            lb_paginaAsignado.DataBind();
        }

        private void fn_cargarDivideEmpresas(DataSet dsEmpresa)
        {
            // Field<Int64> requires ASIGNADO in this DataSet to hold 64-bit integers. A DBNull or
            // a value of another type throws.
            EnumerableRowCollection<DataRow> asignados = dsEmpresa.Tables[0].AsEnumerable().Where(perfil => perfil.Field<Int64>("ASIGNADO") == 1);

            EnumerableRowCollection<DataRow> disponibles = dsEmpresa.Tables[0].AsEnumerable().Where(perfil => perfil.Field<Int64>("ASIGNADO") == 0);
            DataView ListaDisponible = disponibles.AsDataView();
            DataView ListaAsignada = asignados.AsDataView();
        }

        /// <summary>
        /// Asigna directamente el valor del nro de la pagina en la cual esta el usuario.
        /// Ahora la grilla esta configurada para pagineo de datos
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void gvUsuarioPageIndexChanging(object sender, GridViewPageEventArgs e)
        {
                    // The new page index must be set before DataBind, otherwise the grid
                    // re-renders the old page.
                    gvTiposPaginas.PageIndex = e.NewPageIndex;

                    // Paging rebinds the cached rows instead of calling the service, so it shows
                    // the result of the last query.
                    gvTiposPaginas.DataSource = Session["DS_DATOS"] as DataSet;
                    gvTiposPaginas.DataBind();
        }

        /// <summary>
        /// Muestra los datos del registro seleccionado en los campos de texto.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void gvUsuarioProSelectedIndexChanging(object sender, GridViewSelectEventArgs e)
        {
            DataSet ds = Session["DS_DATOS"] as DataSet;
            // Cell 0 must show the CODIGO_CSBE key and cell 1 the CODIGO_COS key. btnGuardar_Click
            // later sends both stored values back to the service.
            Session["CODIGO_PAG"] = gvTiposPaginas.Rows[e.NewSelectedIndex].Cells[0].Text;
            Session["CODIGO_COS"] = gvTiposPaginas.Rows[e.NewSelectedIndex].Cells[1].Text;
            int codigoEmpresa = 0;
            try
            {
                if (Utilidades.datosUsuario().gb_controlTotal)
                    codigoEmpresa = Convert.ToInt32(ddl_empresa.SelectedValue);
                else
                    codigoEmpresa = Utilidades.datosUsuario().gi_codigoEmpresa;
            }
            catch (Exception ex)
            {
                codigoEmpresa = 0;
            }
            // The row index is only a position on the current grid page, so the record is found by
            // matching its key against every cached row. For example, cell 0 "12" loads the row
            // whose CODIGO_CSBE is 12, whichever page it was on.
            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
            {
                if (Session["CODIGO_PAG"].ToString().Equals(ds.Tables[0].Rows[i]["CODIGO_CSBE"].ToString()))
                {
                    codigo_csbe.Text = ds.Tables[0].Rows[i]["CODIGO_CSBE"].ToString().Trim();
                    codigo_cos.Text = ds.Tables[0].Rows[i]["CODIGO_COS"].ToString().Trim();
                    txt_nombre.Text = ds.Tables[0].Rows[i]["NOMBRE_COS"].ToString().Trim();
                    txt_homologa.Text = ds.Tables[0].Rows[i]["HOMOLOGACION_CSBE"].ToString().Trim();
                    txt_descripcion.Text = ds.Tables[0].Rows[i]["DESCRIPCION_COS"].ToString().Trim();
                    txt_costo.Text = ds.Tables[0].Rows[i]["COSTO_CSBE"].ToString().Trim();
                    // Treats the flag as active when its text is "1" or "true" in any case. A
                    // boolean column prints "True", which matches.
                    cbx_estaActivo.Checked = ds.Tables[0].Rows[i]["ESTAACTIVO_CSBE"].ToString().Equals("1") || ds.Tables[0].Rows[i]["ESTAACTIVO_CSBE"].ToString().ToUpper().Equals("TRUE");
                    // Reloads the page lists for the current sub-company while the edit panel is
                    // shown.
                    fn_cargaPaginas();
                    panGrid.Visible = false;
                    panCrea.Visible = true;
                    lbl_etiqueta.Text = "Editar Código:";
                    return;
                }
            }
            // If no cached row matches, the grid stays visible and no message is shown.
            return;
        }

        /// <summary>
        /// Guarda los datos del costo de la página seleccionada.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void btnGuardar_Click(object sender, EventArgs e)
        {
            try
            {
                int PaginaControlId = 0;
                int li_estaActivo = 0;
                int costoId = 0;

                try
                {
                    // Convert.ToInt32 returns 0 for a missing session value. Non-numeric text
                    // throws and is caught, so both cases treat the save as a new record.
                    PaginaControlId = Convert.ToInt32(Session["CODIGO_PAG"]);
                }
                catch 
                {
                    PaginaControlId = 0;
                }

                try
                {
                    costoId = Convert.ToInt32(Session["CODIGO_COS"]);
                }
                catch
                {
                    costoId = 0;
                }

                if (cbx_estaActivo.Checked)
                    li_estaActivo = 1;
                else
                    li_estaActivo = 0;

                // Checks run in order, name, homologation, then sub-company. Each failure returns
                // with the edit panel still visible so the input is kept.
                if (txt_nombre.Text.Trim().Equals(""))
                {
                    lblRespuesta.Text = "El Nombre es requerido.";
                    informativo.Visible = true;
                    txt_nombre.Focus();
                    panGrid.Visible = false;
                    panCrea.Visible = true;
                    return;
                }

                if (txt_homologa.Text.Trim().Equals(""))
                {
                    lblRespuesta.Text = "La homologación es requerida.";
                    informativo.Visible = true;
                    txt_nombre.Focus();
                    panGrid.Visible = false;
                    panCrea.Visible = true;
                    return;
                }
                
                int codigoSubempresa = 0;
                try
                {
                    if (Utilidades.datosUsuario().gb_controlTotal)
                        codigoSubempresa = Convert.ToInt32(ddl_subEmpresa.SelectedValue);
                    else
                        codigoSubempresa = Utilidades.datosUsuario().gi_codigoSubEmpresa;
                }
                catch (Exception ex)
                {
                    codigoSubempresa = 0;
                }

                // Catches the 0 fallback as well as any non-positive code, so nothing is saved
                // without a recognised sub-company.
                if (codigoSubempresa <= 0)
                {
                    lblRespuesta.Text = "No se reconoce la Sub-Empresa.";
                    informativo.Visible = true;
                    txt_nombre.Focus();
                    panGrid.Visible = false;
                    panCrea.Visible = true;
                    return;
                }

                // The cost is passed as untrimmed raw text, and any numeric conversion is left to
                // the service. A return value greater than 0 counts as success, and 0 or less as
                // failure.
                int valorRetorno = ws.actualizaPaginaCosto(PaginaControlId, costoId, txt_nombre.Text.Trim(), txt_homologa.Text.Trim(), txt_descripcion.Text.Trim(), txt_costo.Text, cbx_estaActivo.Checked);
                if (valorRetorno > 0)
                {
                    // Stores the service's return value under CODIGO_USR, the key
                    // gvUsuarioRowCommand and btnNuevo_Click also use.
                    Session["CODIGO_USR"] = valorRetorno;
                    lblRespuesta.Text = "Modificado con éxito.";
                    informativo.Visible = true;
                    // After a save the fields are cleared, the lists and the grid (with DS_DATOS)
                    // are reloaded, and the view returns to the grid.
                    fn_limpiaCampos();
                    fn_cargaPaginas();
                    cargarDatos(true);
                    panGrid.Visible = true;
                    panCrea.Visible = false;
                }
                else
                {
                    lblRespuesta.Text = "Error: No se pudo guardar.";
                    informativo.Visible = true;
                    panGrid.Visible = false;
                    panCrea.Visible = true;
                }
            }
            catch (Exception error)
            {
                // Messages containing '~' show only their second segment. For example, "A~B~C"
                // displays "B", while a message without '~' is shown whole.
                if(error.Message.Split('~').Length > 1)
                    lblRespuesta.Text = error.Message.Split('~')[1];
                else
                    lblRespuesta.Text = error.Message;
                informativo.Visible = true;
                panGrid.Visible = false;
                panCrea.Visible = true;
            }
        }

        /// <summary>
        /// Retorna a la grilla.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void btnCerrar_Click(object sender, EventArgs e)
        {
            // Returns to the grid without saving. Only the name is cleared, so the other fields
            // keep their text until the next load.
            fn_limpia();
            panCrea.Visible = false;
            panGrid.Visible = true;
        }

        /// <summary>
        /// Carga las subempresas del combo "Empresa.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void ddl_empresa_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                int codigoEmpresa = 0;
                try
                {
                    // An empty company list gives code 0, which is still sent to the service.
                    codigoEmpresa = Convert.ToInt32(ddl_empresa.SelectedValue);
                }
                catch (Exception ex)
                {
                    codigoEmpresa = 0;
                }
                DataSet ds = ws.devuelveListaDeSubEmpresa(codigoEmpresa, "", true);
                ddl_subEmpresa.DataSource = ds.Tables[0];
                ddl_subEmpresa.DataTextField = "NOMBRE_SBE";
                // CODIGO_SBE becomes the dropdown value that the other handlers convert to the
                // sub-company code.
                ddl_subEmpresa.DataValueField = "CODIGO_SBE";
                ddl_subEmpresa.DataBind();
                // Refreshes the grid and the page lists for the first sub-company of the newly
                // bound list, for the same reason.
                ddl_subEmpresa_SelectedIndexChanged(new Object(),new EventArgs());
            }
            catch (Exception error)
            {
                lblRespuesta.Text = "No se puede cargar los Datos.";
                informativo.Visible = true;
            }
        }

        /// <summary>
        /// Se dispara el evento cuando se ha cambiado la Sub empresa seleccionada
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void ddl_subEmpresa_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Has no catch of its own. When reached through ddl_empresa_SelectedIndexChanged, that
            // method's catch handles failures.
            cargarDatos(true);
            fn_cargaPaginas();
        }


        /// <summary>
        /// Evento que gatilla la busqueda de los datos
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void lst_busPerfil_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Always requeries the service for the current sub-company.
            cargarDatos(true);
        }

        protected void gvUsuarioRowCommand(object sender, GridViewCommandEventArgs e)
        {
            try
            {
                int codigo = 0;
                try
                {
                    // The command argument is read as a row index. Non-numeric arguments end the
                    // handler silently.
                    codigo = Convert.ToInt32(e.CommandArgument);
                }
                catch (Exception)
                {
                    return;
                }
                // Only the "Bodegas" command is handled. Other numeric commands pass through
                // without effect.
                if (e.CommandName == "Bodegas")
                {
                    int li_codigoEmpresa = 0;
                    try
                    {
                        if (Utilidades.datosUsuario().gb_controlTotal)
                            li_codigoEmpresa = Convert.ToInt32(ddl_empresa.SelectedValue);
                        else
                            li_codigoEmpresa = Utilidades.datosUsuario().gi_codigoEmpresa;
                    }
                    catch (Exception ex)
                    {
                        li_codigoEmpresa = 0;
                    }
                    // The index points to a row on the current grid page. Its first cell is stored
                    // as the code for fn_cargaSubEmpresasAsignadasAUsuario.
                    Session["CODIGO_USR"] = gvTiposPaginas.Rows[codigo].Cells[0].Text;
                    fn_cargaSubEmpresasAsignadasAUsuario(li_codigoEmpresa);
                    panCrea.Visible = false;
                    // Hides both the grid and the edit panel.
                    panGrid.Visible = false;
                }
            }
            catch (Exception error)
            {
                lblRespuesta.Text = "No se pudo Cargar las SubEmpresas.";
                informativo.Visible = true;
                panGrid.Visible = false;
                panCrea.Visible = true;
            }
        }

        /// <summary>
        /// Función que carga las subempresas del usuario.
        /// </summary>
        /// <param name="li_codigoEmpresa">Código de la empresa.</param>
        private void fn_cargaSubEmpresasAsignadasAUsuario(int li_codigoEmpresa)
        {
            try
            {
                // CODIGO_USR must hold numeric text. A missing or non-numeric value throws and
                // lands in the catch below with its message.
                DataSet ds = ws.devuelveListaSubEmpresas(Convert.ToInt32(Session["CODIGO_USR"].ToString()), li_codigoEmpresa);
                EnumerableRowCollection<DataRow> asignados = ds.Tables[0].AsEnumerable().Where(perfil => perfil.Field<Int32>("ASIGNADO") == 1);
                DataView ListaAsignada = asignados.AsDataView();
            }
            catch (Exception ex)
            {
                lblRespuesta.Text = "No se pudo Cargar las SubEmpresas.";
                informativo.Visible = true;
                panGrid.Visible = false;
                panCrea.Visible = true;
            }
        }

        protected void dd_subEmpresaUsuario_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Changing this selection hides both the grid and the edit panel.
            panCrea.Visible = false;
            panGrid.Visible = false;
        }
    }
}
