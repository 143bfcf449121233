/*
 * Registers URL routes: .axd handler requests are skipped, and other paths map to
 * controller/action/id, with the empty path going to the TreeGrid action named aspnet-mvc-helper.
 */
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;

namespace FinalTreeGrid
{
    public class RouteConfig
    {
        public static void RegisterRoutes(RouteCollection routes)
        {
            routes.IgnoreRoute("{resource}.axd/{*pathInfo}");
            routes.MapRoute(
                name: "Default",
                url: "{controller}/{action}/{id}",
                defaults: new { controller = "TreeGrid", action = "aspnet-mvc-helper", id = UrlParameter.Optional, }
            );
        }
    }
}
