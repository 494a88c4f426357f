/*
 * Returns the active news subtypes of one news type as JSON, shaped as a SelectList whose values
 * are subtype IDs and whose text is subtype names.
 */
using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using FIFTHMVC.Models;
using System.Data.Entity;
using PagedList;

namespace FIFTHMVC.Areas.Workspaces.Controllers
{
    public partial class SearchController : Controller
    {
        // GET: /Workspaces/Search/

        private int pageSize = Convert.ToInt32(System.Configuration.ConfigurationManager.AppSettings["PAGEDLISTPAGESIZE"]);

        public ActionResult NewsSubType(int NewsType)
        {
            JALVIVIKEntities _jalvivik = new JALVIVIKEntities();

            // Only rows of the given type with status "Y" are kept; an unknown type gives an empty
            // list.
            var sub_type = _jalvivik.NT03_NewsSubType.Where(m => m.NT02_TypeID == NewsType && m.NT03_Status == "Y").ToList();

            // AllowGet is required because MVC's Json result refuses GET requests by default.
            return Json(new SelectList(sub_type, "NT03_SubTypeID", "NT03_SubTypeName"), JsonRequestBehavior.AllowGet);
        }
    }

}
