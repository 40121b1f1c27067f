/*
 * At application start, registers all MVC areas, then adds routes to the shared route table.
 */
using System.Web.Mvc;
using System.Web.Routing;

namespace MvcSortingAngularJs
{
    public partial class MvcApplication : System.Web.HttpApplication
    {
        protected void Application_Start()
        {
            AreaRegistration.RegisterAllAreas();
            RegisterRoutes(RouteTable.Routes);
        }
    }
}
