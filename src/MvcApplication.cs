/*
 * Sets up the application at startup by registering areas, adding error handling to every action
 * and mapping the default route.
 */
using System.Web.Mvc;
using System.Web.Routing;

namespace GridOnEditDropDownDependency
{
    public class MvcApplication : System.Web.HttpApplication
    {
        public static void RegisterGlobalFilters(GlobalFilterCollection filters)
        {
            filters.Add(new HandleErrorAttribute());
        }

        public static void RegisterRoutes(RouteCollection routes)
        {
            // Requests for .axd handlers bypass routing.
            routes.IgnoreRoute("{resource}.axd/{*pathInfo}");
            // An empty path resolves to Home/Index.
            routes.MapRoute("Default", "{controller}/{action}/{id}",
                new { controller = "Home", action = "Index", id = UrlParameter.Optional });
        }

        protected void Application_Start()
        {
            AreaRegistration.RegisterAllAreas();

            RegisterGlobalFilters(GlobalFilters.Filters);
            RegisterRoutes(RouteTable.Routes);
        }
    }
}
