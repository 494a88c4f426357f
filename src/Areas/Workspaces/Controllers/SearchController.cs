/*
 * Builds dropdown data for a search page and renders it. The GET action queries one entity context
 * for active users by role and for lookup rows with status "Y". Each result becomes a SelectList
 * of id and name, stored in ViewData. The POST action returns the same view.
 */
using FIFTHMVC.Models;

using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;

using System.Web.Security;

namespace FIFTHMVC.Areas.Workspaces.Controllers
{
    [Authorize]
    public partial class SearchController : Controller
    {
        public ActionResult Index()
        {
            JALVIVIKEntities _jalvivik = new JALVIVIKEntities();
            var Reporter = 9;
            var Rewriter = 11;
            var Editor = new List<int>() { 2, 3, 4, 5, 6, 7, 8, 108 };
            // A user is kept when status is "T" and some SC02_UserInRole row links their
            // SC03_UserId to the Reporter role id. Each user appears once even if several role
            // rows match, sorted by full name.
            List<VW_ZALNEVIO10_User> modelReporter = _jalvivik.VW_ZALNEVIO10_User.Where(m => m.SC03_Status == "T" && _jalvivik.SC02_UserInRole.Where(n => n.SC01_RoleId == Reporter).Any(n => n.SC03_UserId == m.SC03_UserId)).OrderBy(m => m.SC03_FullName).ToList();
            ViewData["modelReporter"] = new SelectList(modelReporter, "SC03_UserId", "SC03_FullName");
            List<VW_ZALNEVIO10_User> modelRewriter = _jalvivik.VW_ZALNEVIO10_User.Where(m => m.SC03_Status == "T" && _jalvivik.SC02_UserInRole.Where(n => n.SC01_RoleId == Rewriter).Any(n => n.SC03_UserId == m.SC03_UserId)).OrderBy(m => m.SC03_FullName).ToList();
            ViewData["modelRewriter"] = new SelectList(modelRewriter, "SC03_UserId", "SC03_FullName");
            // Editor.Contains accepts any listed role id. Take(50) after OrderBy keeps the first
            // 50 names alphabetically, unlike the uncapped lists above.
            List<VW_ZALNEVIO10_User> modelEditor = _jalvivik.VW_ZALNEVIO10_User.Where(m => m.SC03_Status == "T" && _jalvivik.SC02_UserInRole.Where(n => Editor.Contains(n.SC01_RoleId)).Any(n => n.SC03_UserId == m.SC03_UserId)).OrderBy(m => m.SC03_FullName).Take(50).ToList();
            ViewData["modelEditor"] = new SelectList(modelEditor, "SC03_UserId", "SC03_FullName");

            // Lookup lists have no OrderBy, so items come in whatever order the query returns.
            List<NT05_Policy> modelNewsPolicy = _jalvivik.NT05_Policy.Where(m => m.NT05_Status == "Y").ToList();
            ViewData["modelNewsPolicy"] = new SelectList(modelNewsPolicy, "NT05_PolicyID", "NT05_PolicyName");

            List<NT02_NewsType> modelNewsType = _jalvivik.NT02_NewsType.Where(m => m.NT02_Status == "Y").ToList();
            ViewData["modelNewsType"] = new SelectList(modelNewsType, "NT02_TypeID", "NT02_TypeName");

            List<NT03_NewsSubType> modelNewsSubType = _jalvivik.NT03_NewsSubType.Where(m => m.NT03_Status == "Y").ToList();
            ViewData["modelNewsSubType"] = new SelectList(modelNewsSubType, "NT03_SubTypeID", "NT03_SubTypeName");

            List<SC07_Department> modelDepartment = _jalvivik.SC07_Department.Where(m => m.SC07_Status == "Y").ToList();
            ViewData["modelDepartment"] = new SelectList(modelDepartment, "SC07_DepartmentId", "SC07_DepartmentName");

            return View();
        }

        [HttpPost]
        public ActionResult Index(FormCollection formCollection)
        {

            return View();
        }
    }
}
