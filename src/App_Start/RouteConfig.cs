using System.Web.Routing;

namespace SyleRo
{
    public static class RouteConfig
    {
        public static void RegisterRoutes(RouteCollection routes)
        {
            // La raíz del sitio abre el ingreso.
            routes.MapPageRoute("Raiz", "", "~/Login.aspx");
        }
    }
}
