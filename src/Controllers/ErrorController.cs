/*
 * Renders the shared error views: NotFound sets status 404 and UnauthorizedAccess sets 403 before
 * returning their views, while Index keeps the default status.
 */
using System;
using System.Web;
using System.Web.Mvc;

namespace FIFTHMVC.Controllers
{
    public class ErrorController : Controller
    {
        public ViewResult Index()
        {
            return View("Error");
        }

        public ViewResult NotFound()
        {
            Response.StatusCode = 404;
            return View("NotFound");
        }


        public ViewResult UnauthorizedAccess()
        {
            Response.StatusCode = 403;
            return View("UnauthorizedAccess");
        }
    }
}
