/*
 * Backs a page for listing, searching, creating and editing companies through the WS_Template web
 * service. Page_Load lets a request through only when the page's own session flag is set, and on
 * first load cargarDatos fetches the list and caches it in Session["DS_DATOS"]. Paging and row
 * selection reuse that cached set without calling the service again. Selecting a row copies its
 * fields into the form and stores its code in Session["CODIGO_EMP"], while btnNuevo sets that code
 * to "0". btnGuardar validates the form, sends the code and fields in one insert-or-update call,
 * and reloads the list.
 */
using SyleRo;
using SyleRo.WS_Template;
using System;
using System.Configuration;
using System.Data;
using System.Web.UI.WebControls;

namespace SyleRo
{
	public partial class Empresa : System.Web.UI.Page
	{
		/// <summary>
		/// Service proxy created with each page instance; every data read and write on this page
		/// goes through it.
		/// </summary>
		readonly WS_Template.WS_Template ws = new WS_Template.WS_Template();

		protected void Page_Load(object sender, EventArgs e)
		{
			Title = ConfigurationManager.AppSettings["nombre_instu"].ToString();
			Utilidades.SetearUsuario(Master, Response, "Empresa");
			// Hidden at the start of every request, so a message shows only on the request whose
			// handler sets it.
			informativo.Visible = false;

			btnNuevo.Visible = Utilidades.datosUsuario().gb_controlTotal;

			// The page renders only when the session entry named after this page holds "1";
			// anything else, including a missing entry, redirects to Login.aspx.
			if (Session["Empresa.aspx"] != null && Session["Empresa.aspx"].ToString() == "1")
			{
				panGrid.Visible = true;
				if (!IsPostBack)
				{
					cargarDatos(true);
				}
			}
			else
				Response.Redirect("Login.aspx");
		}

		/// <summary>
		/// With ab_buscar true, queries the service with the trimmed name filter, the active-only
		/// checkbox and the user's company data, and replaces the cache. With false, it only
		/// rebinds the cached set. Any exception shows a generic message instead of propagating.
		/// </summary>
		private void cargarDatos(bool ab_buscar)
		{
			try
			{
				DataSet ds_datos = new DataSet();
				if (ab_buscar)
				{
					ds_datos = ws.devuelveListaDeEmpresa(txt_busNombre.Text.Trim(), cbx_buscarActivos.Checked, Utilidades.datosUsuario().gb_controlTotal, Utilidades.datosUsuario().gi_codigoEmpresa);
					Session["DS_DATOS"] = ds_datos;
				}
				// Reading back from session makes both paths bind the same cached object; if
				// nothing was cached, the as-cast yields null.
				ds_datos = Session["DS_DATOS"] as DataSet;
				gv_datos.DataSource = ds_datos;
				gv_datos.DataBind();
			}
			catch (Exception e)
			{
				lblRespuesta.Text = "No se puede cargar los Datos.";
				informativo.Visible = true;
			}
		}

		protected void butBuscaClick(object sender, EventArgs e)
		{
			cargarDatos(true);
		}

		private void fn_limpia()
		{
			txt_codigoAcceso.Text = "";
			txt_nombre.Text = "";
			txt_identifiacion.Text = "";
			txt_representante.Text = "";
			txt_email.Text = "";
			txt_telefono.Text = "";
			cbx_estaActivo.Checked = true;
		}

		protected void btnNuevo_Click(object sender, EventArgs e)
		{
			lbl_etiqueta.Text = "Nueva Empresa";
			// "0" marks a new record; btnGuardar converts it to code 0.
			Session["CODIGO_EMP"] = "0";
			cbx_estaActivo.Checked = true;
			panCrea.Visible = true;
			panGrid.Visible = false;

			fn_limpia();
		}

		protected void gv_datosPageIndexChanging(object sender, System.Web.UI.WebControls.GridViewPageEventArgs e)
		{
			gv_datos.PageIndex = e.NewPageIndex;
			gv_datos.DataSource = Session["DS_DATOS"] as DataSet;
			gv_datos.DataBind();
		}

		protected void gv_datosProSelectedIndexChanging(object sender, GridViewSelectEventArgs e)
		{
			DataSet ds_datos = Session["DS_DATOS"] as DataSet;
			// The first cell's text is taken as the company code and compared as a string with
			// CODIGO_EMP in the cache; if no row matches, the form stays hidden.
			Session["CODIGO_EMP"] = gv_datos.Rows[e.NewSelectedIndex].Cells[0].Text;

			for (int n = 0; n < ds_datos.Tables[0].Rows.Count; n++)
			{
				if (Session["CODIGO_EMP"].ToString().Equals(ds_datos.Tables[0].Rows[n]["CODIGO_EMP"].ToString()))
				{
					// The flag counts as active for "1" or any casing of "true", e.g. "True" from
					// a boolean column.
					cbx_estaActivo.Checked = ds_datos.Tables[0].Rows[n]["ESTADO_EMP"].ToString().Equals("1") || ds_datos.Tables[0].Rows[n]["ESTADO_EMP"].ToString().ToUpper().Equals("TRUE");
					txt_email.Text = ds_datos.Tables[0].Rows[n]["CORREO_EMP"].ToString().Trim();
					txt_identifiacion.Text = ds_datos.Tables[0].Rows[n]["RUC_EMP"].ToString().Trim();
					txt_codigoAcceso.Text = ds_datos.Tables[0].Rows[n]["CODIGO_EMPRESA_EMP"].ToString().Trim();
					txt_nombre.Text = ds_datos.Tables[0].Rows[n]["DESCRIPCION_EMP"].ToString().Trim();
					txt_representante.Text = ds_datos.Tables[0].Rows[n]["REPRESENTANTE_EMP"].ToString().Trim();
					txt_telefono.Text = ds_datos.Tables[0].Rows[n]["TELEFONO_EMP"].ToString().Trim();
					panGrid.Visible = false;
					panCrea.Visible = true;
					lbl_etiqueta.Text = "Editar Empresa";
					break;
				}
			}

		}

		protected void btnGuardar_Click(object sender, EventArgs e)
		{
			try
			{
				int li_codigo = 0;
				bool lb_esNuevo = false;
				// A missing or non-numeric session code falls back to 0, the same as a new record.
				try { li_codigo = Convert.ToInt32(Session["CODIGO_EMP"]); } catch { li_codigo = 0; }

				if (txt_nombre.Text.Trim().Equals(""))
				{
					lblRespuesta.Text = "El Nombre es Requerido.";
					informativo.Visible = true;
					panGrid.Visible = false;
					panCrea.Visible = true;
					return;
				}

				if (txt_codigoAcceso.Text.Trim().Equals(""))
				{
					lblRespuesta.Text = "El código de acceso es Requerido.";
					informativo.Visible = true;
					panGrid.Visible = false;
					panCrea.Visible = true;
					return;
				}

				// E-mail is optional; it is checked only when something was typed.
				if (txt_email.Text.Trim().Length > 0 && !Utilidades.fn_validaEmail(txt_email.Text.Trim()))
				{
					lblRespuesta.Text = "El E-mail no es válido.";
					informativo.Visible = true;
					txt_email.Focus();
					panGrid.Visible = false;
					panCrea.Visible = true;
					return;
				}

				int li_retorno = ws.fn_insertaActualizaEmpresa(li_codigo, txt_nombre.Text.ToUpper().Trim(), txt_representante.Text.ToUpper().Trim(), txt_telefono.Text.Trim(), txt_email.Text.Trim(), txt_identifiacion.Text.Trim(), txt_codigoAcceso.Text.Trim(), cbx_estaActivo.Checked);

				// A positive return is the saved record's code, so the session is pointed at it;
				// zero or less counts as a failed save.
				if (li_retorno > 0)
				{
					Session["CODIGO_EMP"] = li_retorno;
					lblRespuesta.Text = "Empresa almacenada con éxito.";
					informativo.Visible = true;
					// Reloads with the current search filters so the saved company is shown in the
					// grid.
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
			catch (Exception err)
			{
				// Shows the second tilde-separated segment when there is one, e.g. "A~B~C" shows
				// "B"; a message without a tilde is shown whole.
				if (err.Message.Split('~').Length > 1) lblRespuesta.Text = err.Message.Split('~')[1];
				else lblRespuesta.Text = err.Message;

				informativo.Visible = true;
				panGrid.Visible = false;
				panCrea.Visible = true;
			}
		}

		protected void btnCerrar_Click(object sender, EventArgs e)
		{
			fn_limpia();
			panCrea.Visible = false;
			panGrid.Visible = true;
		}
	}
}
