/*
 * Lists the sub-companies of a chosen company and lets the user create or edit one, saving it
 * through a web service. Page_Load checks a session flag. On the first request it fills both
 * company lists and runs a search. Search results are cached in Session["DS_DATOS"], so paging and
 * row selection reuse them without calling the service. Session["CODIGO_SBE"] carries the code
 * being edited from grid selection or New to Save, where "0" stands for a new record. The panGrid
 * and panCrea panels swap visibility to switch between the list and the form.
 */
using System;
using System.Configuration;
using System.Data;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace SyleRo
{
	public partial class SubEmpresa : System.Web.UI.Page	{
		/// <summary>
		/// One service proxy per page instance, used both to read the company and sub-company lists
		/// and to save a sub-company.
		/// </summary>
		private SyleRo.WS_Template.WS_Template ws = new SyleRo.WS_Template.WS_Template();
		/// <summary>
		/// App-relative logo folder; logos are saved under Server.MapPath of it and shown by
		/// appending "&lt;code&gt;.png".
		/// </summary>
		private String gs_pathImagen = "~/img/emp/";
		protected void Page_Load(object sender, EventArgs e)
		{
			this.Title = ConfigurationManager.AppSettings["nombre_instu"].ToString();
			Utilidades.SetearUsuario(this.Master, Response, "Sucursal");
			informativo.Visible = false;
			// Set on every request, so the "modify user data" label and checkbox show only for
			// users with the full-control flag.
			Boolean lb_controlTotal = Utilidades.datosUsuario().gb_controlTotal;
			lbl_modificaUsuario.Visible = lb_controlTotal;
			cbx_modificaDatosUsuarios.Visible = lb_controlTotal;
			// The session flag must be exactly "1"; anything else, including a missing key,
			// redirects to the login page.
			if (Session["SubEmpresa.aspx"] != null && Session["SubEmpresa.aspx"].ToString().Equals("1"))
			{
				// This runs on every postback, so handlers that must keep the form open hide
				// panGrid again after Load.
				panGrid.Visible = true;
				// Loading only on the first request keeps the user's list selections and grid
				// state across postbacks.
				if (!IsPostBack)
				{
					this.cargarEmpresas();
					this.cargarDatos(true);
				}				
			}
			else
			{
				Response.Redirect("Login.aspx");
			}
        }

		/// <summary>
		/// With ab_buscar true it queries the service with the chosen company, trimmed name and
		/// active-only flag and caches the DataSet; either way it binds whatever is cached.
		/// </summary>
		private void cargarDatos(Boolean ab_buscar)
		{
			try
			{
				int li_codigoempresa = 0;
				// An empty or non-numeric selection becomes 0 and is sent to the service as is.
				try { li_codigoempresa = Convert.ToInt32(this.lst_busEmpresa.SelectedValue); } catch { li_codigoempresa = 0; }

				DataSet lds;
				if (ab_buscar)
				{
					lds = ws.devuelveListaDeSubEmpresa(li_codigoempresa,this.txt_busNombre.Text.Trim(), this.cbx_buscarActivos.Checked);
					Session["DS_DATOS"] = lds;
				}

				// Reading back from the session lets both branches bind the same source.
				lds = (Session["DS_DATOS"] as DataSet);
				
				gvDatos.DataSource = lds;
				gvDatos.DataBind();
				mp_codigo.Hide();
			}
			catch (Exception e)
			{
				// Any failure in the query or binding shows one generic message, and the exception
				// details are dropped.
				lblRespuesta.Text = "No se puede cargar los Datos.";
				informativo.Visible = true;
			}
		}
		protected void butBuscaClick(object sender, EventArgs e)
		{
			this.cargarDatos(true);
		}
		/// <summary>
		/// Resets the form for a new entry; active is ticked by default and the logo falls back to
		/// a stock image.
		/// </summary>
		private void fn_limpia()
		{
			txt_representante.Text = "";
			txt_nombre.Text = "";
			txt_descripcion.Text = "";
			txt_identifiacion.Text = "";
			txt_direccion.Text = "";
			txt_email.Text = "";
			txt_telefono.Text = "";
			cbx_estaActivo.Checked = true;
			logoCliente.Src = "img/Inventario.png";
        }
		protected void btnNuevo_Click(object sender, EventArgs e)
		{
			lbl_etiqueta.Text = "Nueva Subempresa";
			// Save converts this "0" to the integer code 0 and sends it to the service.
			Session["CODIGO_SBE"] = "0";
			cbx_estaActivo.Checked = true;

			panCrea.Visible = true;
			panGrid.Visible = false;
			fn_limpia();
			mp_codigo.Hide();
		}
        /// <summary>
        /// Paging rebinds the cached results without querying again, so filter edits made since the
        /// last search are not applied.
        /// </summary>
        protected void gvDatosPageIndexChanging(object sender, GridViewPageEventArgs e)
        {
            gvDatos.PageIndex = e.NewPageIndex;
            gvDatos.DataSource = (Session["DS_DATOS"] as DataSet);
            gvDatos.DataBind();
        }

        private void cargarEmpresas()
        {
			// One table feeds both the form's company list and the search list, each using
			// CODIGO_EMP as value and DESCRIPCION_EMP as text.
			DataSet lds = ws.devuelveListaDeEmpresa("",true, Utilidades.datosUsuario().gb_controlTotal, Utilidades.datosUsuario().gi_codigoEmpresa);

			ddl_empresa.DataSource = lds.Tables[0];
			ddl_empresa.DataTextField = "DESCRIPCION_EMP";
			ddl_empresa.DataValueField = "CODIGO_EMP";
			ddl_empresa.DataBind();

			lst_busEmpresa.DataSource = lds.Tables[0];
			lst_busEmpresa.DataTextField = "DESCRIPCION_EMP";
			lst_busEmpresa.DataValueField = "CODIGO_EMP";
			lst_busEmpresa.DataBind();
		}

		/// <summary>
		/// Takes the code from the first cell of the chosen row and scans the cached table for the
		/// row with the same CODIGO_SBE text. For example, cell "15" fills the form from row 15 and
		/// shows "~/img/emp/15.png". With no match, only the logo and session code change and the
		/// grid stays visible.
		/// </summary>
		protected void gvDatosProSelectedIndexChanging(object sender, GridViewSelectEventArgs e)
		{
			DataSet lds = (Session["DS_DATOS"] as DataSet);
			logoCliente.Src = "img/Inventario.png";
			Session["CODIGO_SBE"] = gvDatos.Rows[e.NewSelectedIndex].Cells[0].Text;			

            for (int i = 0; i < lds.Tables[0].Rows.Count; i++)
            {
                if (Session["CODIGO_SBE"].ToString().Equals(lds.Tables[0].Rows[i]["CODIGO_SBE"].ToString()))
                {
                    // Flags count as true for "1" or for "true" in any letter case, so both
                    // numeric and boolean column values are read.
                    cbx_modificaDatosUsuarios.Checked = lds.Tables[0].Rows[i]["MODIFICAUSUARIO_SES"].ToString().Equals("1") || lds.Tables[0].Rows[i]["MODIFICAUSUARIO_SES"].ToString().ToUpper().Equals("TRUE");
					cbx_estaActivo.Checked = lds.Tables[0].Rows[i]["ESTAACTIVO_SBE"].ToString().Equals("1") || lds.Tables[0].Rows[i]["ESTAACTIVO_SBE"].ToString().ToUpper().Equals("TRUE");
					txt_email.Text = lds.Tables[0].Rows[i]["CORREO_SBE"].ToString().Trim();
                    txt_identifiacion.Text = lds.Tables[0].Rows[i]["RUC_SBE"].ToString().Trim();
                    txt_representante.Text = lds.Tables[0].Rows[i]["REPRESENTANTE_SBE"].ToString().Trim();
                    txt_nombre.Text = lds.Tables[0].Rows[i]["NOMBRE_SBE"].ToString().Trim();
                    txt_direccion.Text = lds.Tables[0].Rows[i]["DIRECCION_SBE"].ToString().Trim();
					txt_descripcion.Text = lds.Tables[0].Rows[i]["DESCRIPCION_SBE"].ToString().Trim();
					txt_telefono.Text = lds.Tables[0].Rows[i]["TELEFONO_SBE"].ToString().Trim();
					try
					{
						Boolean lb_imprimirCodQr = lds.Tables[0].Rows[i]["IMPRIMIR_COD_QR_SBI"].ToString().Equals("1") || lds.Tables[0].Rows[i]["IMPRIMIR_COD_QR_SBI"].ToString().ToUpper().Equals("TRUE");
					}
					catch (Exception) {}

					// The company list is keyed by CODIGO_EMP; if no item has that value the
					// exception is swallowed and the list keeps its current selection.
					try{ddl_empresa.SelectedValue = lds.Tables[0].Rows[i]["CODIGO_EMP"].ToString();}catch (Exception){}

                    mp_codigo.Hide();
                    panGrid.Visible = false;
                    panCrea.Visible = true;
					lbl_etiqueta.Text = "Editar SubEmpresa";
                    logoCliente.Src = gs_pathImagen + gvDatos.Rows[e.NewSelectedIndex].Cells[0].Text + ".png";
					fn_verCodigo(false);
					// Stops at the first matching row.
					break;
                }
            }
        }
	
		/// <summary>
		/// Validation runs in this order: company, name, address, e-mail, file type. The first
		/// failure shows its message, keeps the form open and returns before the service is called.
		/// </summary>
		protected void btnGuardar_Click(object sender, EventArgs e)
		{
			try
			{
                int li_numMaximoFormatoImpresion = 4;
                try { li_numMaximoFormatoImpresion = Convert.ToInt32(Utilidades.damePropiedadConfig("numMaximoFormatoImpresion")); } catch { li_numMaximoFormatoImpresion = 4;  }

                int li_codigo = 0;
				int li_codigoEmpresa = 0;
                // A missing or non-numeric session value falls back to 0, the same code a new
                // record uses.
                try { li_codigo = Convert.ToInt32(Session["CODIGO_SBE"]); } catch { li_codigo = 0; }
                try { li_codigoEmpresa = Convert.ToInt32(ddl_empresa.SelectedValue); } catch { li_codigoEmpresa = 0; }

				if (li_codigoEmpresa <= 0)
                {
                    lblRespuesta.Text = "Por favor seleccione una Empresa.";
                    informativo.Visible = true;
					ddl_empresa.Focus();
					panGrid.Visible = false;
					panCrea.Visible = true;
					return;
				}

				if (txt_nombre.Text.Trim().Equals(""))
				{
					lblRespuesta.Text = "El Nombre es Requerido.";
					informativo.Visible = true;
					txt_nombre.Focus();
					panGrid.Visible = false;
					panCrea.Visible = true;
					return;
				}
				if (txt_direccion.Text.Trim().Equals(""))
				{
					lblRespuesta.Text = "Ingrese una dirección válida.";
					informativo.Visible = true;
					txt_direccion.Focus();
					panGrid.Visible = false;
					panCrea.Visible = true;
					return;
				}

				// E-mail is optional; it is validated only when non-blank.
				if (txt_email.Text.Trim().Length > 0 && !Utilidades.fn_validaEmail(txt_email.Text.Trim()))
                {
                    lblRespuesta.Text = "El E-mail no es válido.";
                    informativo.Visible = true;
                    txt_email.Focus();
                    panGrid.Visible = false;
                    panCrea.Visible = true;
                    return;
                }

                String fileExtension = "";                
                Boolean lbSubirImagen = false;
                if (fuArchivo.HasFile)
                {
                    fileExtension = System.IO.Path.GetExtension(fuArchivo.PostedFile.FileName);
                    // The extension is compared in lower case, so ".JPG" passes; any other
                    // extension, or none, stops the save before any data is sent.
                    if ((fileExtension.ToLower().Equals(".jpg")) || (fileExtension.ToLower().Equals(".png")))
                    {
                        lbSubirImagen = true;
                    }
                    else
                    {
                        lblRespuesta.Text = "El formato del archivo debe ser jpg o png.";
                        informativo.Visible = true;
                        panGrid.Visible = false;
                        panCrea.Visible = true;
                        return;
                    }
                }

                // Name, description, representative and address are upper-cased; phone, e-mail and
                // identification are only trimmed. A positive result is taken as the stored
                // sub-company code.
                int resultado = ws.fn_insertaActualizaSubEmpresa(li_codigo, li_codigoEmpresa, txt_nombre.Text.ToUpper().Trim(), txt_descripcion.Text.ToUpper().Trim(), txt_representante.Text.ToUpper().Trim(), txt_direccion.Text.ToUpper().Trim(), txt_telefono.Text.Trim(), txt_email.Text.Trim(), txt_identifiacion.Text.Trim(), cbx_estaActivo.Checked, cbx_modificaDatosUsuarios.Checked);
                if (resultado > 0)
				{
                    #region subir IMAGEN
                    if (lbSubirImagen)
                    {
                        String nombreArchivoLogo = "";
                        // The file is kept only when the upload was accepted above, so HasFile is
                        // already true here.
                        if (fuArchivo.HasFile) nombreArchivoLogo = resultado + System.IO.Path.GetExtension(fuArchivo.PostedFile.FileName);

                        // The uploaded file is always saved as "<code>.png" whatever its real
                        // extension, so a JPG upload ends up under a .png name; the lines below and the
                        // selection handler both load the logo by that .png name.
                        if (!nombreArchivoLogo.Equals(""))
                            fuArchivo.SaveAs(Server.MapPath(gs_pathImagen) + resultado + ".png");
                    }
					#endregion
					
					// For example, saving a new record sends code 0; if the service returns 27,
					// the session now holds 27 and the logo path becomes "~/img/emp/27.png".
					Session["CODIGO_SBE"] = resultado;

                    logoCliente.Src = gs_pathImagen + resultado.ToString() + ".png";
                    lblRespuesta.Text = "Sub-Empresa almacenada con éxito.";
                    informativo.Visible = true;
					// Runs the search again so the grid and the cached DataSet include the saved
					// record.
					cargarDatos(true);
					fn_verCodigo(false);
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
            catch (Exception ex)
			{
                // A message containing '~' shows only its second segment, so "X~Duplicate name~Y"
                // displays "Duplicate name"; otherwise the whole message is shown.
                if (ex.Message.Split('~').Length > 1)
                    lblRespuesta.Text = ex.Message.Split('~')[1];
                else
                    lblRespuesta.Text = ex.Message;
                informativo.Visible = true;
				panGrid.Visible = false;
				panCrea.Visible = true;
			}
        }

		#region eventos gridview
		protected void gvDatosRowCommand(object sender, GridViewCommandEventArgs e)
		{
            int rowIndex = 0;
            // A command argument that is not a number ends the handler without doing anything.
            try { rowIndex = System.Convert.ToInt32(e.CommandArgument); } catch (Exception) { return; }
            if (e.CommandName == "Config")
            {
                // Hands the first-cell code of the chosen row to the configuration page through
                // the session before redirecting.
                Session["COD_SBE_CONFIG"] = gvDatos.Rows[rowIndex].Cells[0].Text;
                Response.Redirect("SubEmpresaConfig.aspx");
            }
		}
		/// <summary>
		/// Clears the form and returns to the list without saving.
		/// </summary>
		protected void btnCerrar_Click(object sender, EventArgs e)
		{
			fn_limpia();
			panCrea.Visible = false;
			panGrid.Visible = true;
		}

        protected void lst_busEmpresa_SelectedIndexChanged(object sender, EventArgs e)
        {
			// Changing the search company runs the same search as the search button.
			this.butBuscaClick(new object(), new EventArgs());
        }
		#endregion

		/// <summary>
		/// Builds the prefix followed by ai_cantidad-1 digits ending in 1. For example, ("A", 4)
		/// gives "A001", ("A", 2) gives "A1", ("A", 1) gives "A", and a count of 0 or less gives
		/// "".
		/// </summary>
		private String generarCodigo(String as_inicial, int ai_cantidad)
		{
			String codigo = "";

			if (ai_cantidad > 0)
			{
				codigo += as_inicial.Trim();
				for (int i = 2; i < ai_cantidad; i++)
				{
					codigo += "0";
				}
				if (ai_cantidad > 1) codigo += "1";
			}
			return codigo;
		}

		#region Control cambios de Formato de Impresion
		protected void lb_verImpresion_Click(object sender, EventArgs e)
		{
			this.fn_verCodigo(true);
        }

        /// <summary>
        /// Keeps the edit form showing and the grid hidden.
        /// </summary>
        private void fn_verCodigo(Boolean ab_verCodigo)
		{
			String codigo = "";
			String codigoAdicional = "";

			panGrid.Visible = false;
			panCrea.Visible = true;
		}

		/// <summary>
		/// Closing the popup returns to the form rather than the list.
		/// </summary>
		protected void bnt_cerrarObservaciones_Click(object sender, EventArgs e)
		{
			mp_codigo.Hide();
			panGrid.Visible = false;
			panCrea.Visible = true;
		}
		#endregion

		/// <summary>
		/// Re-hides the grid after this postback so the user stays on the form.
		/// </summary>
		protected void ddl_formatoImpresion_SelectedIndexChanged(object sender, EventArgs e)
		{
			panGrid.Visible = false;
			panCrea.Visible = true;
		}

        protected void ddl_empresa_SelectedIndexChanged(object sender, EventArgs e)
        {

        }
    }
}
