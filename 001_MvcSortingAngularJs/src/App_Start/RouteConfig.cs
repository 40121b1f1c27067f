/*
 * Registers one conventional MVC route that maps URL segments to a controller, an action and an
 * optional id.
 */
using System.Web.Mvc;
using System.Web.Routing;

namespace MvcSortingAngularJs
{
    public partial class MvcApplication
    {
        public static void RegisterRoutes(RouteCollection routes)
        {
            // Defaults fill missing segments, so "/" reaches Home's Index and "/Products" reaches
            // Products' Index with no id.
            routes.MapRoute("Default", "{controller}/{action}/{id}",
                new { controller = "Home", action = "Index", id = UrlParameter.Optional });
        }
    }
}
