/*
 * Shows and saves five yes/no options of a sub company chosen from those assigned to the user.
 * Entry needs the session flag SubEmpresaConfig.aspx equal to 1. On the first GET the page stores
 * the sub company's print format under NUO_FORMT_IMP, fills the drop-down and then loads the
 * options, and later selection changes reload them. A code left in COD_SBE_CONFIG fixes the choice
 * for one load, and the save button writes the drop-down's code and the checkbox states through
 * the web service.
 */
using System;
using System.Data;
using System.Linq;

namespace SyleRo
{
    public partial class SubEmpresaConfig : System.Web.UI.Page
    {
        SyleRo.WS_Template.WS_Template ws = new SyleRo.WS_Template.WS_Template();
        protected void Page_Load(object sender, EventArgs e)
        {
            this.Title = System.Configuration.ConfigurationManager.AppSettings["nombre_instu"].ToString();
            Utilidades.SetearUsuario(Master, Response, "Configuración Sub Empresa");

            informativo.Visible = false;
            this.Form.Attributes.Add("enctype", "multipart/form-data");

            // The value is compared as text, so only a flag whose ToString is 1 opens the page,
            // and any other value or none redirects to Login.
            if (Session["SubEmpresaConfig.aspx"] != null && (Session["SubEmpresaConfig.aspx"].ToString() == "1"))
            {
                panGrid.Visible = true;

                if (!IsPostBack)
                {
                    SyleRo.WS_Template.SubEmpresaFormatoImpresion subEmpFormatoImpresion = ws.devuelveFormatoDeImpresionDeSubEmpresa(Utilidades.datosUsuario().gi_codigoSubEmpresa);
                    Session["NUO_FORMT_IMP"] = subEmpFormatoImpresion;
                    // cargarSubEmpresas must run first, since cargarDatos reads the drop-down's
                    // selected value when no code is waiting in COD_SBE_CONFIG.
                    cargarSubEmpresas();
                    cargarDatos();
                }
            }
            else
            {
                Response.Redirect("Login.aspx");
            }
        }

        private void cargarSubEmpresas()
        {
            try
            {
                DataSet ds = ws.devuelveListaSubEmpresaPorUsuario(Utilidades.datosUsuario().gi_codigoUsuario, Utilidades.datosUsuario().gi_codigoEmpresa);

                // Keeps only rows whose ASIGNADO is the integer 1. Field<int> throws on a null or
                // non-integer value, which the catch reports.
                EnumerableRowCollection<DataRow> query =
                    from perfil in ds.Tables[0].AsEnumerable()
                    where perfil.Field<int>("ASIGNADO") == 1
                    select perfil;

                DataView view = query.AsDataView();

                ddl_SubEmpresa.DataSource = view;
                ddl_SubEmpresa.DataTextField = "NOMBRE_SBE";
                ddl_SubEmpresa.DataValueField = "CODIGO_SBE";

                // A SelectedValue set before DataBind is applied once the items exist. A code not
                // among them makes DataBind throw, and the catch reports it.
                if (Session["COD_SBE_CONFIG"] != null)
                {
                    ddl_SubEmpresa.SelectedValue = Session["COD_SBE_CONFIG"].ToString();
                }

                ddl_SubEmpresa.DataBind();
            }
            catch (Exception)
            {
                lblRespuesta.Text = "No se puede cargar los Datos.";
                informativo.Visible = true;
            }
        }

        private void cargarDatos()
        {
            try
            {
                Int32 codigoSubEmpresa = 0;
                try
                {
                    // A pending code locks the chooser and shows the close button. Otherwise the
                    // chooser stays free and the code comes from its selection.
                    if (Session["COD_SBE_CONFIG"] != null)
                    {
                        fs_SubEmpresa.Disabled = true;
                        btnCerrar.Visible = true;
                        codigoSubEmpresa = Convert.ToInt32(Session["COD_SBE_CONFIG"]);
                    }
                    else
                    {
                        fs_SubEmpresa.Disabled = false;
                        btnCerrar.Visible = false;
                        // An empty drop-down gives an empty value, which Convert.ToInt32 cannot
                        // parse, so the method reports the error and stops.
                        codigoSubEmpresa = Convert.ToInt32(ddl_SubEmpresa.SelectedValue);
                    }
                }
                catch (Exception)
                {
                    lblRespuesta.Text = "No se puede cargar los Datos.";
                    informativo.Visible = true;
                    return;
                }

                DataSet ds = ws.devuelveListaDeSubEmpresa(Utilidades.datosUsuario().gi_codigoEmpresa, "", true);

                // Matches by comparing codes as text. When no row matches, the checkboxes keep
                // whatever state they already had.
                for (Int32 i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    if (codigoSubEmpresa.ToString().Equals(ds.Tables[0].Rows[i]["CODIGO_SBE"].ToString()))
                    {
                        // A flag counts as set when it reads 1 or, ignoring case, TRUE. For
                        // example True or 1 check the box, while 0 or an empty value clear it.
                        cbx_manejaVoluetria.Checked = ds.Tables[0].Rows[i]["MANEJA_VOLUMETRIA_SES"].ToString().Equals("1") || ds.Tables[0].Rows[i]["MANEJA_VOLUMETRIA_SES"].ToString().ToUpper().Equals("TRUE");
                        cbx_solicitaProveedor.Checked = ds.Tables[0].Rows[i]["SOLICITA_PROVEEDOR_SES"].ToString().Equals("1") || ds.Tables[0].Rows[i]["SOLICITA_PROVEEDOR_SES"].ToString().ToUpper().Equals("TRUE");
                        cbx_solicitaCliente.Checked = ds.Tables[0].Rows[i]["SOLICITA_CLIENTE_SES"].ToString().Equals("1") || ds.Tables[0].Rows[i]["SOLICITA_CLIENTE_SES"].ToString().ToUpper().Equals("TRUE");
                        cbx_solicitaEmpaquetado.Checked = ds.Tables[0].Rows[i]["EMPAQ_ANT_DESP_SES"].ToString().Equals("1") || ds.Tables[0].Rows[i]["EMPAQ_ANT_DESP_SES"].ToString().ToUpper().Equals("TRUE");
                        cbx_validaEan.Checked = ds.Tables[0].Rows[i]["VALIDA_EANS_SES"].ToString().Equals("1") || ds.Tables[0].Rows[i]["VALIDA_EANS_SES"].ToString().ToUpper().Equals("TRUE");

                        // The pending code is used once. It is cleared after the match, so a later
                        // cargarDatos call takes the code from the drop-down and unlocks the
                        // chooser.
                        Session["COD_SBE_CONFIG"] = null;
                    }
                }
            }
            catch (Exception)
            {
                lblRespuesta.Text = "No se puede cargar los Datos.";
                informativo.Visible = true;
            }
        }

        protected void btnGuardar_Click(object sender, EventArgs e)
        {
            try
            {
                Int32 codigoSubEmpresa = 0;

                try
                {
                    // Saves against the drop-down's code, not COD_SBE_CONFIG, which cargarDatos
                    // clears once it finds the matching row.
                    codigoSubEmpresa = Convert.ToInt32(ddl_SubEmpresa.SelectedValue);
                }
                catch (Exception)
                {
                    lblRespuesta.Text = "No se puede cargar los Datos.";
                    informativo.Visible = true;
                    return;
                }

                try
                {
                    // The five checkbox states are passed in a fixed order that must match the
                    // service's parameters, and only an exception from the call counts as a failed
                    // save.
                    ws.actualizaSubEmpresaConfig(codigoSubEmpresa, cbx_manejaVoluetria.Checked, cbx_solicitaProveedor.Checked, cbx_solicitaCliente.Checked, cbx_solicitaEmpaquetado.Checked, cbx_validaEan.Checked);

                    lblRespuesta.Text = "Datos almacenados con éxito.";
                    informativo.Visible = true;
                }
                catch (Exception)
                {
                    lblRespuesta.Text = "No se pudo guardar los datos";
                    informativo.Visible = true;
                }
            }
            catch (Exception)
            {
                lblRespuesta.Text = "No se pudo guardar los datos";
                informativo.Visible = true;
            }
        }

        protected void btnCerrar_Click(object sender, EventArgs e)
        {
            Response.Redirect("SubEmpresa.aspx");
        }

        protected void ddl_SubEmpresa_SelectedIndexChanged(object sender, EventArgs e)
        {
            cargarDatos();
        }
    }
}
