/*
 * Registers the Workspaces area, so URLs beginning with "workspaces/" reach this area's
 * controllers.
 */
using System.Web.Mvc;

namespace FIFTHMVC.Areas.Workspaces
{
    public class WorkspacesAreaRegistration : AreaRegistration 
    {
        public override string AreaName 
        {
            get 
            {
                return "Workspaces";
            }
        }

        public override void RegisterArea(AreaRegistrationContext context) 
        {
            // A bare "workspaces" URL falls back to home/index, and id may be omitted.
            context.MapRoute(
                "Workspaces_default",
                "workspaces/{controller}/{action}/{id}",
                new { controller = "home", action = "index", id = UrlParameter.Optional }
            );
        }
    }
}
