using System.Linq;
using System.Web.Mvc;
using System.Web.Security;
using FIFTHMVC.Models;

namespace FIFTHMVC.Controllers
{
    /// <summary>
    /// Forms sign-in of the SC03_User accounts; the signed-in name is SC03_UserName, by which the
    /// DataField and Metadata screens look the user up.
    /// </summary>
    public class AccountController : Controller
    {
        public ActionResult Login(string returnUrl)
        {
            ViewBag.ReturnUrl = returnUrl;
            return View();
        }

        [HttpPost]
        public ActionResult Login(string UserName, string Password, string returnUrl)
        {
            JALVIVIKEntities jalvivik = new JALVIVIKEntities();
            // Only active users ("T") may sign in.
            SC03_User user = jalvivik.SC03_User.FirstOrDefault(m => m.SC03_UserName == UserName && m.SC03_Password == Password && m.SC03_Status == "T");
            if (user == null)
            {
                ViewBag.ReturnUrl = returnUrl;
                ViewBag.Message = "ชื่อผู้ใช้หรือรหัสผ่านไม่ถูกต้อง";
                return View();
            }
            FormsAuthentication.SetAuthCookie(user.SC03_UserName, false);
            if (Url.IsLocalUrl(returnUrl))
            {
                return Redirect(returnUrl);
            }
            return Redirect("~/workspaces");
        }
    }
}
