/*
 * Backs a page for listing, searching, creating and editing profiles tied to a sub-company, and
 * for assigning pages to a saved profile. Users with gb_controlTotal choose a company and
 * sub-company through two cascading drop-downs, while other users are fixed to their own
 * gi_codigoSubEmpresa. Session["DS_DATOS"] is written in turn by the company, sub-company and
 * profile loads. Because the cascade ends in cargarDatos, the profile list is the last set stored
 * there, and it is what paging and selection read. Session["CODIGO_PUS"] holds the profile being
 * edited, and the page-assignment handlers refuse to act while it is 0.
 */
using SyleRo;
using SyleRo.WS_Template;
using System;
using System.Configuration;
using System.Data;
using System.Linq;
using System.Web.UI.WebControls;

namespace SyleRo
{
	public partial class Perfil : System.Web.UI.Page
	{
		/// <summary>
		/// Service proxy created with each page instance; all data access on this page goes through
		/// it.
		/// </summary>
		readonly WS_Template.WS_Template ws = new WS_Template.WS_Template();

		protected void Page_Load(object sender, EventArgs e)
		{
			Title = ConfigurationManager.AppSettings["nombre_instu"].ToString();
			Utilidades.SetearUsuario(Master, Response, "Perfil");
			informativo.Visible = false;

			// The company and sub-company selectors are shown only to users with full control.
			bool gb_controlTotal = Utilidades.datosUsuario().gb_controlTotal;
			lbl_empresa.Visible = gb_controlTotal;
			ddl_empresa.Visible = gb_controlTotal;
			lbl_subEmpresa.Visible = gb_controlTotal;
			ddl_subEmpresa.Visible = gb_controlTotal;

			if (Session["Perfil.aspx"] != null && Session["Perfil.aspx"].ToString() == "1")
			{
				panGrid.Visible = true;
				if (!IsPostBack)
				{
					// For full-control users this call runs before ddl_subEmpresa is bound, so its
					// empty value fails conversion and the sub-company is 0. cargarEmpresas then
					// cascades into a second cargarDatos using the first listed sub-company.
					cargarDatos(true);
					if (gb_controlTotal)
					{
						cargarEmpresas();
					}
				}
			}
			else
				Response.Redirect("Login.aspx");
		}

		/// <summary>
		/// Loads active companies with an empty name filter and binds names as text and codes as
		/// values. It then calls the change handler directly, because binding in code raises no
		/// SelectedIndexChanged event.
		/// </summary>
		private void cargarEmpresas()
		{
			try
			{
				DataSet ds_datos = ws.devuelveListaDeEmpresa("", true, Utilidades.datosUsuario().gb_controlTotal, Utilidades.datosUsuario().gi_codigoEmpresa);

				Session["DS_DATOS"] = ds_datos;
				ds_datos = Session["DS_DATOS"] as DataSet;
				ddl_empresa.DataSource = ds_datos.Tables[0];
				ddl_empresa.DataTextField = "DESCRIPCION_EMP";
				ddl_empresa.DataValueField = "CODIGO_EMP";
				ddl_empresa.DataBind();
				ddl_empresa_SelectedIndexChanged(new object(), new EventArgs());

			}
			catch (Exception e)
			{
				lblRespuesta.Text = "No se puede cargar los Datos.";
				informativo.Visible = true;
			}
		}

		/// <summary>
		/// The sub-company comes from the drop-down for full-control users and from the user's data
		/// otherwise; a failed conversion gives 0, and the query still runs.
		/// </summary>
		private void cargarDatos(bool ab_buscar)
		{
			try
			{
				int codSubEmpresa = 0;
				try
				{
					if (Utilidades.datosUsuario().gb_controlTotal)
						codSubEmpresa = Convert.ToInt32(ddl_subEmpresa.SelectedValue);
					else
						codSubEmpresa = Utilidades.datosUsuario().gi_codigoSubEmpresa;
				}
				catch (Exception e)
				{
					codSubEmpresa = 0;
				}

				DataSet ds_datos = new DataSet();
				if (ab_buscar)
				{
					ds_datos = ws.devuelveListaDePerfiles(txt_busNombre.Text.Trim(), codSubEmpresa, cbx_buscarActivos.Checked);
					Session["DS_DATOS"] = ds_datos;
				}
				ds_datos = Session["DS_DATOS"] as DataSet;
				gvGrid.DataSource = ds_datos;
				gvGrid.DataBind();

			}
			catch (Exception e)
			{
				lblRespuesta.Text = "No se puede cargar los Datos.";
				informativo.Visible = true;
			}
		}

		/// <summary>
		/// Mueve Paginas Disponibles a Paginas Asignadas.
		/// </summary>
		protected void img_pasarUno_Click(object sender, EventArgs e)
		{
			try
			{
				int li_codigo_perfil = 0;
				try { li_codigo_perfil = Convert.ToInt32(Session["CODIGO_PUS"]); } catch { li_codigo_perfil = 0; }
				// Code 0 means the profile has not been saved: btnNuevo stores "0", and a failed
				// conversion also gives 0. Page links need an existing profile code.
				if (li_codigo_perfil == 0)
				{
					lblRespuesta.Text = "Por favor guarde el Perfil antes de asignar una Página.";
					informativo.Visible = true;
					panGrid.Visible = false;
					panCrea.Visible = true;
					return;
				}

				// With nothing selected in the list, no service call is made.
				if (!string.IsNullOrEmpty(lb_paginasDisponibles.SelectedValue))
				{
					// Passes true to add the selected available page to the profile, then reloads
					// both lists from the service so they reflect what was stored.
					ws.fn_insertaActualizaPaginas(Convert.ToInt32(lb_paginasDisponibles.SelectedValue), li_codigo_perfil, true);
					fn_cargarPaginas();
					panCrea.Visible = true;
					panGrid.Visible = false;
				}

			}
			catch (Exception err)
			{
				lblRespuesta.Text = "No se pudo procesar.";
				informativo.Visible = true;
				panGrid.Visible = false;
				panCrea.Visible = true;
			}

		}

		/// <summary>
		///  Mueve Paginas Asignadas a Paginas Disponibles.
		/// </summary>
		protected void img_regresarUno_Click(object sender, EventArgs e)
		{
			try
			{
				int li_codigo_perfil = 0;
				try { li_codigo_perfil = Convert.ToInt32(Session["CODIGO_PUS"]); } catch { li_codigo_perfil = 0; }
				if (li_codigo_perfil == 0)
				{
					lblRespuesta.Text = "Por favor guarde el Perfil antes de asignar una Página.";
					informativo.Visible = true;
					panGrid.Visible = false;
					panCrea.Visible = true;
					return;
				}

				if (!string.IsNullOrEmpty(lb_paginasAsignadas.SelectedValue))
				{
					// Passes false to remove the selected assigned page, then reloads both lists.
					ws.fn_insertaActualizaPaginas(Convert.ToInt32(lb_paginasAsignadas.SelectedValue), li_codigo_perfil, false);
					fn_cargarPaginas();
					panCrea.Visible = true;
					panGrid.Visible = false;
				}

			}
			catch (Exception err)
			{
				lblRespuesta.Text = "No se pudo procesar.";
				informativo.Visible = true;
				panGrid.Visible = false;
				panCrea.Visible = true;
			}

		}

		protected void butBuscaClick(object sender, EventArgs e)
		{
			cargarDatos(true);
		}

		private void fn_limpia()
		{
			txt_nombre.Text = "";
			txt_descripcion.Text = "";
			txt_area.Text = "";
			cbx_estaActivo.Checked = true;

		}

		protected void btnNuevo_Click(object sender, EventArgs e)
		{
			lbl_etiqueta.Text = "Nuevo Perfil";
			// "0" marks an unsaved profile; both page lists are cleared because pages cannot be
			// assigned until it is saved.
			Session["CODIGO_PUS"] = "0";
			cbx_estaActivo.Checked = true;
			panCrea.Visible = true;
			panGrid.Visible = false;

			fn_limpia();

			lb_paginasDisponibles.Items.Clear();
			lb_paginasAsignadas.Items.Clear();
		}

		protected void gvGridPageIndexChanging(object sender, System.Web.UI.WebControls.GridViewPageEventArgs e)
		{
			gvGrid.PageIndex = e.NewPageIndex;
			// Paging rebinds from the cached set instead of querying again.
			gvGrid.DataSource = Session["DS_DATOS"] as DataSet;
			gvGrid.DataBind();
		}

		/// <summary>
		/// A single service call returns menu pages for the profile, each with an ESTAACTIVO_MPE
		/// flag. Rows with 1 fill the assigned list and rows with 0 fill the available list, so a
		/// row with any other value appears in neither. A profile code of 0 is still sent.
		/// </summary>
		private void fn_cargarPaginas()
		{
			int li_codigo_perfil = 0;
			try { li_codigo_perfil = Convert.ToInt32(Session["CODIGO_PUS"]); } catch { li_codigo_perfil = 0; }

			//Paginas disponibles
			DataSet ds_menu = ws.devuelveListaMenuPorPerfil("", li_codigo_perfil);

			var paginasAsignadas = from perfil in ds_menu.Tables[0].AsEnumerable() where perfil.Field<int>("ESTAACTIVO_MPE") == 1 select perfil;
			var paginasDisponibles = (from perfil in ds_menu.Tables[0].AsEnumerable() where perfil.Field<int>("ESTAACTIVO_MPE") == 0 select perfil).AsDataView();

			var dv = paginasAsignadas.AsDataView();

			lb_paginasDisponibles.DataSource = paginasDisponibles;
			lb_paginasDisponibles.DataTextField = "NOMBRE_PAG";
			lb_paginasDisponibles.DataValueField = "CODIGO_PAG";
			lb_paginasDisponibles.DataBind();

			lb_paginasAsignadas.DataSource = dv;
			lb_paginasAsignadas.DataTextField = "NOMBRE_PAG";
			lb_paginasAsignadas.DataValueField = "CODIGO_PAG";
			lb_paginasAsignadas.DataBind();
		}

		protected void gvGridProSelectedIndexChanging(object sender, GridViewSelectEventArgs e)
		{
			DataSet ds_datos = Session["DS_DATOS"] as DataSet;
			// The first cell's text is taken as the profile code and matched as a string against
			// CODIGO_PUS in the cache; if nothing matches, the form stays hidden.
			Session["CODIGO_PUS"] = gvGrid.Rows[e.NewSelectedIndex].Cells[0].Text;

			for (int n = 0; n < ds_datos.Tables[0].Rows.Count; n++)
			{
				if (Session["CODIGO_PUS"].ToString().Equals(ds_datos.Tables[0].Rows[n]["CODIGO_PUS"].ToString()))
				{
					// Active when the flag is "1" or any casing of "true".
					cbx_estaActivo.Checked = ds_datos.Tables[0].Rows[n]["ESTAACTIVO_PUS"].ToString().Equals("1") || ds_datos.Tables[0].Rows[n]["ESTAACTIVO_PUS"].ToString().ToUpper().Equals("TRUE");
					txt_descripcion.Text = ds_datos.Tables[0].Rows[n]["DESCRIPCION_PUS"].ToString().Trim();
					txt_nombre.Text = ds_datos.Tables[0].Rows[n]["NOMBRE_PUS"].ToString().Trim();
					txt_area.Text = ds_datos.Tables[0].Rows[n]["AREA_PUS"].ToString().Trim();

					// Must come after CODIGO_PUS is set above, since fn_cargarPaginas reads the
					// profile code from the session.
					fn_cargarPaginas();

					panGrid.Visible = false;
					panCrea.Visible = true;
					lbl_etiqueta.Text = "Editar Perfil";
					break;
				}
			}

		}

		protected void btnGuardar_Click(object sender, EventArgs e)
		{
			try
			{
				int li_codigo = 0;
				int li_activo = 0;
				bool lb_esNuevo = false;
				// A missing or non-numeric session code becomes 0, which is treated as new.
				try { li_codigo = Convert.ToInt32(Session["CODIGO_PUS"]); } catch { li_codigo = 0; }

				int codSubEmpresa = 0;
				try
				{
					if (Utilidades.datosUsuario().gb_controlTotal)
						codSubEmpresa = Convert.ToInt32(ddl_subEmpresa.SelectedValue);
					else
						codSubEmpresa = Utilidades.datosUsuario().gi_codigoSubEmpresa;
				}
				catch (Exception)
				{
					codSubEmpresa = 0;
				}
				// The sub-company must be positive, e.g. a full-control user whose sub-company
				// list is empty gets 0 from the failed conversion and stops here.
				if (!(codSubEmpresa > 0))
				{
					lblRespuesta.Text = "No se reconoce la Sub-Empresa.";
					informativo.Visible = true;
					txt_nombre.Focus();
					panGrid.Visible = false;
					panCrea.Visible = true;
					return;
				}

				// Decided before the save, because a successful save replaces the session code
				// with the returned one.
				lb_esNuevo = li_codigo <= 0;
				li_activo = cbx_estaActivo.Checked ? 1 : 0;

				if (txt_nombre.Text.Trim().Equals(""))
				{
					lblRespuesta.Text = "El Nombre es Requerido para el Perfil.";
					informativo.Visible = true;
					txt_nombre.Focus();
					panGrid.Visible = false;
					panCrea.Visible = true;
					return;
				}

				int li_retorno = ws.fn_insertaActualizaPerfiles(li_codigo, codSubEmpresa, txt_nombre.Text.ToUpper().Trim(), txt_descripcion.Text.ToUpper(), txt_area.Text.Trim(), cbx_estaActivo.Checked);

				// A positive return is the saved profile's code, stored so the page-assignment
				// handlers see a nonzero profile.
				if (li_retorno > 0)
				{
					Session["CODIGO_PUS"] = li_retorno;
					lblRespuesta.Text = "Perfil almacenado con éxito.";
					informativo.Visible = true;
					// A newly created profile stays in the form with its page lists loaded, so
					// pages can be assigned right away; an edited profile returns to the refreshed
					// grid.
					if (lb_esNuevo)
					{
						fn_cargarPaginas();
						panGrid.Visible = false;
						panCrea.Visible = true;
					}
					else
					{
						cargarDatos(true);
						panGrid.Visible = true;
						panCrea.Visible = false;
					}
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
				// Shows the second tilde-separated segment when present, e.g. "A~B~C" shows "B";
				// otherwise the whole message.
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

		protected void ddl_empresa_SelectedIndexChanged(object sender, EventArgs e)
		{
			try
			{
				int codEmpresa = 0;
				// An empty or non-numeric selection becomes company code 0.
				try { codEmpresa = Convert.ToInt32(ddl_empresa.SelectedValue); } catch (Exception ee) { codEmpresa = 0; }

				// Active sub-companies of the chosen company, with an empty name filter.
				DataSet ds_datos = ws.devuelveListaDeSubEmpresa(codEmpresa, "", true);

				Session["DS_DATOS"] = ds_datos;
				ds_datos = Session["DS_DATOS"] as DataSet;
				ddl_subEmpresa.DataSource = ds_datos.Tables[0];
				ddl_subEmpresa.DataTextField = "NOMBRE_SBE";
				ddl_subEmpresa.DataValueField = "CODIGO_SBE";
				ddl_subEmpresa.DataBind();
				// Called directly because binding raises no change event; this reloads profiles
				// for the first listed sub-company.
				ddl_subEmpresa_SelectedIndexChanged(new object(), new EventArgs());



			}
			catch (Exception ee)
			{
				lblRespuesta.Text = "No se puede cargar los Datos.";
				informativo.Visible = true;
			}
		}

		protected void ddl_subEmpresa_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Any sub-company change re-queries the profile list with the current search filters.
			cargarDatos(true);
		}

	}
}
