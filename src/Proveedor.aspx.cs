/*
 * Code-behind for a supplier maintenance page that switches between a search grid (panGrid) and an
 * edit form (panCrea). A search calls the web service and caches the resulting DataSet in
 * Session["DS_DATOS"]. Paging and row selection read that cache back instead of querying again.
 * Session["CODIGO_PRV"] holds the code of the supplier in the form, with "0" meaning a new one,
 * and btnGuardar_Click sends it to the service so one handler serves both create and update.
 * Page_Load runs before every handler and resets the message box and panels, so handlers that keep
 * the form open set the panels again themselves.
 */
using System;
using System.Data;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace SyleRo
{
    public partial class Proveedor : System.Web.UI.Page
    {
        /// <summary>
        /// One service proxy per page instance; every search and save on this page goes through it.
        /// </summary>
        SyleRo.WS_Template.WS_Template ws = new SyleRo.WS_Template.WS_Template();

        protected void Page_Load(object sender, EventArgs e)
        {
            // The page title comes from the appSettings key nombre_instu on every request;
            // ToString throws if that key is missing.
            Title = System.Configuration.ConfigurationManager.AppSettings["nombre_instu"].ToString();
            Utilidades.SetearUsuario(Master, Response, "Proveedores");
            // Messages last one request: this reset hides them, and any handler that reports
            // something makes informativo visible again afterwards.
            informativo.Visible = false;
            this.Page.Form.Attributes.Add("enctype", "multipart/form-data");
            // The grid is the default view; handlers that open the form hide it again after this
            // line has run.
            panGrid.Visible = true;
            if (!IsPostBack)
            {
                // Only the first GET runs a search; postbacks rely on the grid's view state or on
                // the cached DataSet.
                cargarDatos(true);
            }
        }

        /// <summary>
        /// With ab_buscar true it queries the service with the current filters and replaces the
        /// session cache; with false it only rebinds whatever DataSet is already cached. Any
        /// exception, including a service failure, leaves the grid as it was and shows a generic
        /// message.
        /// </summary>
        private void cargarDatos(bool ab_buscar)
        {
            try
            {
                DataSet ds_datos;
                if (ab_buscar)
                {
                    // Filter boxes are trimmed. The company comes from the logged-in user, and the
                    // checkbox state is passed as the last argument.
                    ds_datos = ws.devuelveListaDeProveedores(txt_ruc.Text.Trim(), txt_descripcion.Text.Trim(), txt_codigoHomol.Text.Trim(),Utilidades.datosUsuario().gi_codigoEmpresa, cbx_buscarActivos.Checked);
                    Session["DS_DATOS"] = ds_datos;
                }
                // The grid binds from Session even right after a search, so both branches bind the
                // same way.
                ds_datos = Session["DS_DATOS"] as DataSet;
                gv_datos.DataSource = ds_datos;
                gv_datos.DataBind();
            }
            catch (Exception ex)
            {
                lblRespuesta.Text = "No se puede cargar los Datos.";
                informativo.Visible = true;
            }

        }

        protected void butBuscaClick(object sender, EventArgs e)
        {
            cargarDatos(true);
        }


        /// <summary>
        /// Paging rebinds the cached DataSet rather than searching again. Page changes therefore
        /// keep the last search's results, even if the filter boxes were edited since.
        /// </summary>
        protected void gv_datosPageIndexChanging(object sender, GridViewPageEventArgs e)
        {
            gv_datos.PageIndex = e.NewPageIndex;
            gv_datos.DataSource = Session["DS_DATOS"] as DataSet;
            gv_datos.DataBind();

        }

        protected void btnNuevo_Click(object sender, EventArgs e)
        {
            lbl_etiqueta.Text = "Nuevo Proveedor";
            // "0" marks a new supplier. btnGuardar_Click converts it to 0 and passes it as the
            // code to the service.
            Session["CODIGO_PRV"] = "0";
            cbx_estaActivo.Checked = true;
            panCrea.Visible = true;
            panGrid.Visible = false;
            fn_limpia();
        }

        /// <summary>
        /// Takes the code from the first cell of the clicked row and scans the cached table for the
        /// row with a matching CODIGO_PRV, copying its fields into the form. If no row matches,
        /// nothing is loaded and the panels stay as Page_Load set them, with the grid shown.
        /// </summary>
        protected void gv_datosProSelectedIndexChanging(object sender, GridViewSelectEventArgs e)
        {
            DataSet ds_datosProveedor = Session["DS_DATOS"] as DataSet;

            // Cells[0].Text is the rendered cell text, so the grid's first column must show the
            // supplier code exactly as CODIGO_PRV converts to string.
            Session["CODIGO_PRV"] = gv_datos.Rows[e.NewSelectedIndex].Cells[0].Text;
            for (int i = 0; i < ds_datosProveedor.Tables[0].Rows.Count; i++)
            {
                if (Session["CODIGO_PRV"].ToString().Equals(ds_datosProveedor.Tables[0].Rows[i]["CODIGO_PRV"].ToString())) //si es ok
                {
                    // The active flag counts as set for "1" or for "true" in any letter case. This
                    // covers both a numeric column and a boolean column.
                    cbx_estaActivo.Checked = ds_datosProveedor.Tables[0].Rows[i]["ESTAACTIVO_PRV"].ToString().Equals("1") || ds_datosProveedor.Tables[0].Rows[i]["ESTAACTIVO_PRV"].ToString().ToUpper().Equals("TRUE");
                    txt_descripcionPrv.Text = ds_datosProveedor.Tables[0].Rows[i]["DESCRIPCION_PRV"].ToString().Trim();
                    txt_codigoHomologacion.Text = ds_datosProveedor.Tables[0].Rows[i]["CODIGO_HOMOL_PRV"].ToString().Trim();
                    txt_rucPrv.Text = ds_datosProveedor.Tables[0].Rows[i]["RUC_PRV"].ToString().Trim();
                    txt_email.Text = ds_datosProveedor.Tables[0].Rows[i]["EMAIL_PRV"].ToString().Trim();
                    txt_telefono.Text = ds_datosProveedor.Tables[0].Rows[i]["TELEFONO_PRV"].ToString().Trim();
                    txt_direccion.Text = ds_datosProveedor.Tables[0].Rows[i]["DIRECCION_PRV"].ToString().Trim();
                    panGrid.Visible = false;
                    panCrea.Visible = true;
                    lbl_etiqueta.Text = "Editar Proveedor";
                    return;
                }
            }
        }
        /// <summary>
        /// Resets the form for a new entry, with the active box checked by default.
        /// </summary>
        private void fn_limpia()
        {
            txt_descripcionPrv.Text = "";
            txt_codigoHomologacion.Text = "";
            txt_rucPrv.Text = "";
            txt_email.Text = "";
            txt_telefono.Text = "";
            txt_direccion.Text = "";
            cbx_estaActivo.Checked = true;
        }

        /// <summary>
        /// Closing runs a fresh search so the grid reflects anything just saved in the form.
        /// </summary>
        protected void btnCerrar_Click(object sender, EventArgs e)
        {
            fn_limpia();
            cargarDatos(true);
            panCrea.Visible = false;
            panGrid.Visible = true;
        }

        /// <summary>
        /// Checks that name, RUC and address are present, and checks the email format only when an
        /// email is typed. It stops at the first failure, shows the message and keeps the form
        /// open. On success the service creates or updates the supplier according to the code taken
        /// from Session.
        /// </summary>
        protected void btnGuardar_Click(object sender, EventArgs e)
        {
            int codigoProveedor = 0;
            try
            {
                // A missing or non-numeric session value falls back to 0, so the save is treated
                // as a new supplier.
                codigoProveedor = Convert.ToInt32(Session["CODIGO_PRV"]);
            }
            catch
            {
                codigoProveedor = 0;
            }

            try
            {
                if (txt_descripcionPrv.Text.Trim().Equals(""))
                {
                    lblRespuesta.Text = "El Nombre es Requerido.";
                    informativo.Visible = true;
                    txt_descripcionPrv.Focus();
                    panGrid.Visible = false;
                    panCrea.Visible = true;
                    return;
                }

                if (txt_rucPrv.Text.Trim().Equals(""))
                {
                    lblRespuesta.Text = "El RUC es Requerido.";
                    informativo.Visible = true;
                    txt_rucPrv.Focus();
                    panGrid.Visible = false;
                    panCrea.Visible = true;
                    return;
                }
                if (txt_direccion.Text.Trim().Equals(""))
                {
                    lblRespuesta.Text = " La dirección del proveedor es Requerida.";
                    informativo.Visible = true;
                    txt_direccion.Focus();
                    panGrid.Visible = false;
                    panCrea.Visible = true;
                    return;
                }
                // An empty email passes; only a non-empty one is checked by
                // Utilidades.fn_validaEmail.
                if (txt_email.Text.Trim().Length > 0 &&  !Utilidades.fn_validaEmail(txt_email.Text))
                {
                    lblRespuesta.Text = " El correo del proveedor debe ser un email válido.";
                    informativo.Visible = true;
                    txt_email.Focus();
                    panGrid.Visible = false;
                    panCrea.Visible = true;
                    return;
                }


                // Name, RUC and phone are sent upper-cased, while address, email and homologation
                // code keep their case. This call uses the user's sub-company code, whereas
                // searches use the company code.
                string lsResultado= ws.creaActualizaProveedor(codigoProveedor, Utilidades.datosUsuario().gi_codigoSubEmpresa, Utilidades.datosUsuario().gi_codigoUsuario, txt_descripcionPrv.Text.ToUpper().Trim(),
                    txt_rucPrv.Text.ToUpper().Trim(), txt_direccion.Text.Trim(), txt_telefono.Text.ToUpper().Trim(), txt_email.Text.Trim(), txt_codigoHomologacion.Text.Trim(), cbx_estaActivo.Checked);

                // A new supplier keeps the code the service gave it, the highest among those with
                // the data just sent, so that saving again updates it instead of creating another.
                if (codigoProveedor == 0)
                {
                    // Looks up by the upper-cased RUC and name and the homologation code, with
                    // false as the last filter argument. For example, if the result holds codes 12
                    // and 15, Session gets "15".
                    DataTable dt_nuevo = ws.devuelveListaDeProveedores(txt_rucPrv.Text.ToUpper().Trim(), txt_descripcionPrv.Text.ToUpper().Trim(), txt_codigoHomologacion.Text.Trim(), Utilidades.datosUsuario().gi_codigoEmpresa, false).Tables[0];
                    if (dt_nuevo.Rows.Count > 0)
                        Session["CODIGO_PRV"] = dt_nuevo.Compute("MAX(CODIGO_PRV)", "").ToString();
                }

                // The service's reply text is shown as returned, and the form stays open for
                // further edits.
                lblRespuesta.Text =lsResultado;
                informativo.Visible = true;
                panGrid.Visible = false;
                panCrea.Visible = true;
                
            }
            catch (Exception ex)
            {
                // The whole exception text is written to the label, and the form stays open.
                lblRespuesta.Text = ex.ToString();
                informativo.Visible = true;
                panGrid.Visible = false;
                panCrea.Visible = true;
            }
        }

        /// <summary>
        /// Changing the active filter reruns the search at once with the current filter boxes.
        /// </summary>
        protected void cbx_buscarActivos_CheckedChanged(object sender, EventArgs e)
        {
            cargarDatos(true);
        }
    }
}
