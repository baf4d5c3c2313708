/*
 * Registers routes and bundles once when the application starts, and holds the company-parameters
 * table that Login fills after looking up the entered company code.
 */
using System;
using System.Data;
using System.Web;

namespace SyleRo
{
    public class Global : HttpApplication
    {
        SyleRo.WS_Template.WS_Template ws = new SyleRo.WS_Template.WS_Template();

        /// <summary>
        /// Static, so one table serves every user and session, and each login that finds a company,
        /// or whose lookup throws, replaces it.
        /// </summary>
        private static DataTable dt_parametros;
        public static DataTable fn_dt_parametros
        {
            get { return dt_parametros; }
            set { dt_parametros = value; }
        }



        void Application_Start(object sender, EventArgs e)
        {
            // Code that runs on application startup
            RouteConfig.RegisterRoutes(System.Web.Routing.RouteTable.Routes);
            BundleConfig.RegisterBundles(System.Web.Optimization.BundleTable.Bundles);
        }

        void Session_Start(object sender, EventArgs e)
        {
            // Código que se ejecuta al iniciar una nueva sesión
        }
    }
}
