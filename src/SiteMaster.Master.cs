/*
 * Builds the side menu for the signed-in user on every load and rewrites the session's page-access
 * flags at the same time. fn_menu first deletes every session key containing .aspx and asks the
 * web service which pages the user may open now. It then emits the menu as raw HTML literals into
 * side_menu and stores a flag with value 1 under each page's LINK_PAG. Pages such as
 * SubEmpresaConfig check their own flag, so what the menu lists is what they will open.
 */
using SyleRo;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Web.UI;

namespace SyleRo
{
    public partial class SiteMaster : System.Web.UI.MasterPage
    {
        SyleRo.WS_Template.WS_Template ws = new SyleRo.WS_Template.WS_Template();
        protected void Page_Load(object sender, EventArgs e)
        {
            this.Page.Title = ConfigurationManager.AppSettings["nombre_instu"].ToString();
            // This runs on postbacks too, so the flags are rebuilt on each request. A master
            // page's Load follows the content page's, so a content page checking its flag sees the
            // flags written during the previous request.
            fn_menu();
        }

        public void fn_menu()
        {
            // Any exception in the build is swallowed by the empty catch, leaving only the
            // literals already added and the flags already written.
            try
            {
                // Keys are collected first and removed afterwards, because removing them while
                // enumerating the session would break the enumeration.
                List<String> lista = new List<String>();
                foreach (var llave in this.Session)
                {
                    if (llave.ToString().Contains(".aspx"))
                        lista.Add(llave.ToString());
                }

                foreach (var pagina in lista)
                    this.Session.Remove(pagina);


                string grupoActual = "";
                string grupoAnterior = "";
                // Maps each trimmed group name to its number of pages. The count decides whether a
                // group gets a collapsible heading and when that heading's list is closed.
                Dictionary<string, int> CuentaPorGrupo = new Dictionary<string, int>();

                DataSet ds = ws.devuelvePaginasDisponiblesParaUsuario(
                    Utilidades.datosUsuario().gi_codigoUsuario,
                    Utilidades.datosUsuario().gi_codigoSubEmpresa, DateTime.Now);
                
                side_menu.Controls.Add(new LiteralControl(" <li>"));
                side_menu.Controls.Add(new LiteralControl(
                    " <a href='Inicio.aspx'><i class='fa fa-home fa-fw'></i> Inicio</a>  </li> "));

                side_menu.Controls.Add(new LiteralControl(" <li> "));

                Boolean isPaginaSubEmpresa = false;

                if (ds.Tables[0].Rows.Count > 0)
                {
                    foreach (DataRow grupoPagina in ds.Tables[0].Rows)
                    {
                        if (CuentaPorGrupo.ContainsKey(grupoPagina["GRUPO_PAG"].ToString().Trim()))
                            CuentaPorGrupo[grupoPagina["GRUPO_PAG"].ToString().Trim()] += 1;
                        else
                            CuentaPorGrupo.Add(grupoPagina["GRUPO_PAG"].ToString().Trim(), 1);
                    }

                    // Rows of one group are expected to come one after another. A heading opens
                    // when GRUPO_PAG differs from the previous row, and its list closes when this
                    // index reaches the group's count. For a group of three pages the index goes
                    // 1, 2, 3, and the third row emits the closing tags.
                    int indiceActual = 1;
                    foreach (DataRow dr in ds.Tables[0].Rows)
                    {
                        grupoActual = dr["GRUPO_PAG"].ToString();
                        if (!isPaginaSubEmpresa)
                        {
                            // Turns true once any link contains SubEmpresa, compared
                            // case-sensitively, and then stays true.
                            isPaginaSubEmpresa = dr["LINK_PAG"].ToString().Trim().Contains("SubEmpresa");
                        }
                        

                        if (grupoActual.Trim().Equals(grupoAnterior.Trim()))
                        {
                            indiceActual++;

                            if (CuentaPorGrupo[dr["GRUPO_PAG"].ToString().Trim()] > 1)
                            {
                                side_menu.Controls.Add(new LiteralControl(
                                    "<li><a href='" + dr["LINK_PAG"].ToString() + "'><i " +
                                    (dr["GRAFICO_PAG"].ToString().Trim().Length > 0 ? "class='" + dr["GRAFICO_PAG"].ToString().Trim() + "'" : "") +
                                    "></i> &nbsp;" + dr["NOMBRE_PAG"].ToString() + "</a></li>"));

                                if (indiceActual == CuentaPorGrupo[dr["GRUPO_PAG"].ToString().Trim()])
                                    side_menu.Controls.Add(new LiteralControl("</li></ul>"));
                            }

                            // Session.Add replaces an existing key, so a link listed twice just
                            // keeps the value 1.
                            this.Session.Add(dr["LINK_PAG"].ToString(), 1);
                        }
                        else
                        {
                            grupoAnterior = grupoActual;
                            this.Session.Add(dr["LINK_PAG"].ToString(), 1);

                            if (CuentaPorGrupo[dr["GRUPO_PAG"].ToString().Trim()] > 1)
                            {
                                side_menu.Controls.Add(new LiteralControl("<li>"));
                                side_menu.Controls.Add(new LiteralControl(
                                    "<a href='#'><i " +
                                    (dr["ICONO_GRU_PAG"].ToString().Trim().Length > 0 ? "class='" + dr["ICONO_GRU_PAG"].ToString().Trim() + "'" : "") +
                                    "></i> &nbsp;" + dr["GRUPO_PAG"].ToString() + "<span class='fa arrow'></span></a> <ul class='nav nav-second-level'> "));

                                side_menu.Controls.Add(new LiteralControl(
                                    "<li><a href='" + dr["LINK_PAG"].ToString() + "'><i " +
                                    (dr["GRAFICO_PAG"].ToString().Trim().Length > 0 ? "class='" + dr["GRAFICO_PAG"].ToString().Trim() + "'" : "") +
                                    "></i> &nbsp;" + dr["NOMBRE_PAG"].ToString() + "</a></li>"));
                            }

                            else
                            {
                                // A group with a single page gets a plain top-level link and no
                                // heading.
                                side_menu.Controls.Add(new LiteralControl(
                                    "<li><a href='" + dr["LINK_PAG"].ToString() + "'><i " +
                                    (dr["GRAFICO_PAG"].ToString().Trim().Length > 0 ? "class='" + dr["GRAFICO_PAG"].ToString().Trim() + "'" : "") +
                                    "></i> &nbsp;" + dr["NOMBRE_PAG"].ToString() + "</a>"));

                                side_menu.Controls.Add(new LiteralControl("</li>"));
                            }

                            // Resets the index for the new group, whose first row is counted here
                            // as 1.
                            indiceActual = 1;
                        }
                    }
                }

                // Builds the download link from urlPublico and the company code twice, e.g. code
                // ABC gives urlPublico/APK/ABC/ABC.zip. Without a SubEmpresa page the list item is
                // hidden.
                if (isPaginaSubEmpresa)
                    lb_descargaAPK.NavigateUrl = ConfigurationManager.AppSettings["urlPublico"].ToString() + "/APK/" + Utilidades.datosUsuario().gs_codigoEmpresarial.Trim() + "/" + Utilidades.datosUsuario().gs_codigoEmpresarial.Trim() + ".zip";
                else
                    li_apk.Visible = false;

                side_menu.Controls.Add(new LiteralControl(
                   "<li> <a href='About.aspx'><i class='fa fa-home fa-fw'></i> Acerca de</a>  </li> "));

                side_menu.Controls.Add(new LiteralControl(
                " <div style='text-align: center;'> <br /> <footer> <img src='img/beldaza-logo.png' style='width: 35%;'> </footer> </div> "));

                side_menu.Controls.Add(new LiteralControl(
                    " <div style='text-align: center;'> <hr /> <footer> <strong><p style='text-align:center;'> " +
                    Utilidades.datosUsuario().gs_cargo + "</p> </strong>  </footer> </div>"));

            }
            catch { }
        }

    }
}
