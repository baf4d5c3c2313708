/*
 * Lists the monthly print-consumption records of one sub-company in a grid, shows cost totals
 * beside it, and lets the user justify records one at a time or as a lot. Page_Load checks a
 * session flag and, on the first request, fills the company list; that fill cascades into the
 * sub-company list and then into cargarDatos. cargarDatos fetches the records and costs from the
 * web service, caches both DataSets in Session, and binds the grids from that cache, so paging
 * makes no new call. The justify buttons put one id or a list of ids in Session["CODIGO_CON"] and
 * open a modal; justificaLote reads that key back, sends each id with the typed reason and
 * reloads.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using SyleRo.WS_Template;

namespace SyleRo
{
    public partial class Justificacion : System.Web.UI.Page
    {
        /// <summary>
        /// Service proxy for every data call on this page. A new one is built with each page
        /// object, so with each request.
        /// </summary>
        WS_Template.WS_Template ws = new WS_Template.WS_Template();
        protected void Page_Load(object sender, EventArgs e)
        {
            // The browser title comes from the nombre_instu application setting, not from the
            // markup.
            Title = System.Configuration.ConfigurationManager.AppSettings["nombre_instu"].ToString();
            Utilidades.SetearUsuario(this.Master, Response, "Justificación de impresiones");
            informativo.Visible = false;

            bool b_editar = Utilidades.datosUsuario().gb_modificarUsuario;
            bool b_todo = Utilidades.datosUsuario().gb_controlTotal;

            // Only a session whose "Justificacion.aspx" entry holds "1" may see the page. Any
            // other value, or none, sends the user to the login page on every request, postbacks
            // included.
            if (Session["Justificacion.aspx"] != null && Session["Justificacion.aspx"].ToString() == "1")
            {
                this.panGrid.Visible = true;
                if (!IsPostBack)
                {
                    // On first load the grid is filled here, then filled again by the cascade that
                    // cargarEmpresas starts, which ends in ddl_subEmpresa_SelectedIndexChanged
                    // calling cargarDatos(true).
                    cargarDatos(true);
                    cargarEmpresas();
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
                // DataBind does not raise SelectedIndexChanged, so the handler is called by hand.
                // It loads the sub-companies of the first company and, through them, the grid.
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
                // Full-control users query the sub-company picked in the list; other users always
                // query their own. If the list is empty, SelectedValue is "" and the conversion
                // throws, which leaves 0.
                int li_subEmpresaSeleccionada = 0;
                string ls_perfil = Utilidades.datosUsuario().gs_homologaUsuario;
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

                // With ab_buscar false, no service call is made and the grids are rebound from the
                // DataSets cached in Session. Those must already exist; otherwise the sum loop
                // below throws and the generic error message shows.
                if (ab_buscar)
                {
                    DataSet ds_justificaciones = ws.devuelveJustificacionesMensuales(li_subEmpresaSeleccionada, ls_perfil, this.cbx_buscarJustificados.Checked);
                    DataSet ds_costos = ws.devuelveTotalesCostos(li_subEmpresaSeleccionada, ls_perfil, cbx_buscarJustificados.Checked);

                    // Grid columns are addressed by position, so these indices follow the column
                    // order in the markup. The justified view shows columns 11 and 12 and hides 0,
                    // 8, 9, 10 and 13, along with the cost panels and the lot button. The pending
                    // view does the reverse.
                    if (cbx_buscarJustificados.Checked)
                    {
                        this.pnlCostos.Visible = false;
                        this.pnlCobro.Visible = false;

                        this.gvJustificaciones.Columns[11].Visible = true;
                        this.gvJustificaciones.Columns[12].Visible = true;
                        this.gvJustificaciones.Columns[13].Visible = false;
                        this.gvJustificaciones.Columns[0].Visible = false;
                        this.gvJustificaciones.Columns[10].Visible = false;
                        this.gvJustificaciones.Columns[9].Visible = false;
                        this.gvJustificaciones.Columns[8].Visible = false;

                        this.btnJustificar.Visible = false;
                    }
                    else
                    {
                        this.pnlCostos.Visible = true;
                        this.pnlCobro.Visible = true;

                        this.gvJustificaciones.Columns[10].Visible = true;
                        this.gvJustificaciones.Columns[9].Visible = true;
                        this.gvJustificaciones.Columns[8].Visible = true;

                        this.gvJustificaciones.Columns[11].Visible = false;
                        this.gvJustificaciones.Columns[12].Visible = false;
                        this.gvJustificaciones.Columns[13].Visible = true;
                        this.gvJustificaciones.Columns[0].Visible = true;

                        this.btnJustificar.Visible = true;
                    }

                    // Cached so that paging and later rebinding reuse these results without
                    // calling the service again.
                    this.Session["DS_DATOS"] = ds_justificaciones;
                    this.Session["DS_COSTOS"] = ds_costos;

                }
                DataSet ds_datos = Session["DS_DATOS"] as DataSet;
                DataSet ds_datosCostos = Session["DS_COSTOS"] as DataSet;
                this.gvJustificaciones.DataSource = ds_datos;
                this.gvJustificaciones.DataBind();
                this.gv_costo.DataSource = ds_datosCostos;
                this.gv_costo.DataBind();


                Double ld_totalCosto = 0;
                int li_totalDocumentos = 0;
                // Sums every row of the costs table. For example, rows with COSTO_DOCUMENTO 12.5
                // and 7.25 and CANTIDAD_DOCUMENTOS 3 and 2 give "19.75" and "5". N2 formats with
                // the current thread culture, so the separators follow that culture.
                foreach (DataRow dr in ds_datosCostos.Tables[0].Rows)
                {

                    ld_totalCosto += Convert.ToDouble( dr["COSTO_DOCUMENTO"] );
                    li_totalDocumentos += Convert.ToInt32( dr["CANTIDAD_DOCUMENTOS"]  );

                }

                this.txt_costoTotal.Text = ld_totalCosto.ToString("N2");
                this.txt_totalDocumentos.Text = li_totalDocumentos.ToString();
            }
            catch (Exception)
            {
                this.lblRespuesta.Text = "No se puede cargar los Datos.";
                this.informativo.Visible = true;
            }
        }

        protected void gvJustificacionesPageIndexChanging(object sender, GridViewPageEventArgs e)
        {
            this.gvJustificaciones.PageIndex = e.NewPageIndex;
            // The new page index must be set before DataBind. The data comes from the Session
            // cache, not from the service.
            this.gvJustificaciones.DataSource = Session["DS_DATOS"] as DataSet;
            this.gvJustificaciones.DataBind();
        }
        /// <summary>
        /// Hides the first cell of header and data rows, leaving footer and pager rows as they are.
        /// </summary>
        protected void gvTablaUno_RowDataBound(object sender, GridViewRowEventArgs e)
        {
            if (e.Row.RowType == DataControlRowType.Header)
            {
                e.Row.Cells[0].Visible = false;
            }
            if (e.Row.RowType == DataControlRowType.DataRow)
            {
                e.Row.Cells[0].Visible = false;
            }
        }
        protected void cb_select_ChckedChanged(object sender, EventArgs e)
        {
            int li_cantidadSeleccionados = 0;
            CheckBox ChkBoxHeader = (CheckBox)gvJustificaciones.HeaderRow.FindControl("cb_selectHeader");
            // While the header box is checked, it takes the state of the row box that fired, so
            // clearing any row clears the header. Otherwise the header becomes checked only when
            // every row on the current grid page is checked.
            if (ChkBoxHeader.Checked)
            {
                ChkBoxHeader.Checked = ((CheckBox)sender).Checked;
            }
            else
            {
                bool todoTrue = true;
                foreach (GridViewRow row in gvJustificaciones.Rows)
                {
                    if (!((CheckBox)row.FindControl("cb_select")).Checked)
                    {
                        todoTrue = false;
                        break;
                    }
                }
                ChkBoxHeader.Checked = todoTrue;
            }

            // Each row's own justify button is enabled only while its box is checked. The count of
            // checked rows decides the lot button.
            foreach (GridViewRow row in gvJustificaciones.Rows)
            {
                CheckBox ChkBoxRows = (CheckBox)row.FindControl("cb_select");
                if (ChkBoxRows.Checked)
                {
                    li_cantidadSeleccionados++;
                    Button btnJustifica = (Button)row.FindControl("btnJustifica");
                    btnJustifica.Enabled = true;
                }
                else
                {
                    Button btnJustifica = (Button)row.FindControl("btnJustifica");
                    btnJustifica.Enabled = false;
                }
            }


            // The lot button needs at least two checked rows; a single checked row is justified
            // with its own button.
            if (li_cantidadSeleccionados > 1)
                this.btnJustificar.Enabled = true;
            else
                this.btnJustificar.Enabled = false;
        }
        protected void cb_selectHeader_ChckedChanged(object sender, EventArgs e)
        {
            // Every row on the current grid page takes the header's state, and each row button
            // follows it. Rows on other grid pages are untouched, since Rows holds only the rows
            // shown.
            foreach (GridViewRow row in gvJustificaciones.Rows)
            {
                CheckBox ChkBoxRows = (CheckBox)row.FindControl("cb_select");
                ChkBoxRows.Checked = ((CheckBox)sender).Checked;

                if (ChkBoxRows.Checked)
                {
                    Button btnJustifica = (Button)row.FindControl("btnJustifica");
                    btnJustifica.Enabled = true;
                }
                else
                {
                    Button btnJustifica = (Button)row.FindControl("btnJustifica");
                    btnJustifica.Enabled = false;
                }
            }

            // Unlike the row handler, this enables the lot button whenever the header is checked,
            // whatever the number of rows.
            if (((CheckBox)sender).Checked)
                this.btnJustificar.Enabled = true;
            else
                this.btnJustificar.Enabled = false;

        }

        protected void justificadosClick(object sender, EventArgs e)
        {
            cargarDatos(true);
        }
        protected void validaConsumosLoteClick(object sender, EventArgs e)
        {
            // Collects the consumption ids, read from the label text, of the checked rows on the
            // current grid page.
            List<String> li_consumos = new List<String>();
            foreach (GridViewRow row in gvJustificaciones.Rows)
            {
                CheckBox ChkBoxRows = (CheckBox)row.FindControl("cb_select");

                if (ChkBoxRows.Checked)
                {
                    li_consumos.Add(((Label)row.FindControl("lbl_consumoId")).Text);
                }
            }

            if ( li_consumos.Count > 0 )
            {
                mp_motivoJustifica.Show();
                // A List<string> here marks a lot, while justificaClick stores a single string.
                // justificaLote tells the two apart by the stored type.
                Session["CODIGO_CON"] = li_consumos;
            }
            else
            {
                this.lblRespuesta.Text = "Debe seleccionar al menos un consumo para justificar.";
                this.informativo.Visible = true;
            }

        }
        protected void cancelaLoteClick(object sender, EventArgs e)
        {
            // Session["CODIGO_CON"] is left as it is; the next justify click overwrites it.
            this.txt_motivo.Text = "";
            this.mp_motivoJustifica.Hide();
        }

        protected void justificaLote(object sender, EventArgs e)
        {
            try
            {
                // A blank or whitespace-only reason keeps the modal open with a message and sends
                // nothing.
                if (this.txt_motivo.Text.Trim().Length <= 0  || this.txt_motivo.Text == null )
                {
                    this.lblRespuesta.Text = "Debe ingresar un motivo.";
                    this.informativo.Visible = true;
                    this.mp_motivoJustifica.Show();
                    return;
                }

                if (Session["CODIGO_CON"].GetType() == typeof( List < string > ) )
                {

                    List<String> consumos = Session["CODIGO_CON"] as List<String>;
                    // Each id is sent in its own service call, with the reason prefixed by
                    // "Justificación por lote ". The third argument is the inverse of the
                    // subsidised box. If a call or int.Parse fails partway, the ids already sent
                    // stay justified, and the catch below shows the error without reloading.
                    for (int i = 0; i < consumos.Count; i++)
                    {
                        this.ws.justificaConMotivo( int.Parse(consumos[i]), "Justificación por lote " + this.txt_motivo.Text, !this.cb_subsidiado.Checked);
                    }

                    this.lblRespuesta.Text = "Lote justificado con éxito.";
                    this.informativo.Visible = true;

                    this.mp_motivoJustifica.Hide();
                }
                else
                {
                    // A single id stored by justificaClick is sent with the reason unchanged.
                    String ls_consumo = Session["CODIGO_CON"] as String;
                    this.ws.justificaConMotivo(int.Parse(ls_consumo), this.txt_motivo.Text, !this.cb_subsidiado.Checked);

                    this.lblRespuesta.Text = "Justificado con éxito.";
                    this.informativo.Visible = true;

                    this.mp_motivoJustifica.Hide();
                }

                this.txt_motivo.Text = "";
            }
            catch (Exception)
            {
                this.lblRespuesta.Text = "Se produjo un error en la justificación.";
                this.informativo.Visible = true;
                return;
            }

            // Reached only on success, since the catch returns first. The grid and totals are
            // fetched again so that justified rows leave the pending view.
            cargarDatos(true);

        }

        protected void calculoValores( DataSet ds_Consumos)
        {
        }
        protected void justificaClick(object sender, EventArgs e)
        {
            // The button's NamingContainer is the grid row it sits in, which gives access to that
            // row's id label.
            GridViewRow li_rowDatos = (GridViewRow)((Button)sender).NamingContainer;
            Session["CODIGO_CON"] = ((Label)li_rowDatos.FindControl("lbl_consumoId")).Text;
            
            mp_motivoJustifica.Show();
        }
        protected void ddl_empresa_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // An empty company list leaves SelectedValue "", so the conversion throws and
                // company 0 is queried.
                int li_empresaSeleccionada = 0;
                try
                {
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
                // As in cargarEmpresas, the sub-company handler is called by hand because binding
                // does not raise it, so the grid follows the first sub-company.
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
            cargarDatos(true);
        }

        protected void lst_busPerfil_SelectedIndexChanged(object sender, EventArgs e)
        {
            cargarDatos(true);
        }

        protected void dd_subEmpresaUsuario_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Hides the grid panel without clearing its data or the Session cache.
            this.panGrid.Visible = false;
        }

    }
}
