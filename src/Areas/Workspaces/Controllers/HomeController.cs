using System.Web.Mvc;

namespace FIFTHMVC.Areas.Workspaces.Controllers
{
    public class HomeController : Controller
    {
        // GET: /workspaces
        public ActionResult Index()
        {
            return View();
        }
    }
}
