/*
 * Tests sign-in and the error pages. The right password for an active user redirects to the return
 * address and sets a Forms authentication cookie naming the user. A wrong password or an inactive
 * user gets the form again with a message and no cookie. Each error action sets its own status
 * code. The constructor resets the database before each test.
 */
using System.Web;
using System.Web.Mvc;
using System.Web.Security;
using FIFTHMVC.Controllers;
using Xunit;

namespace FIFTHMVC.Tests
{
    public class StartTests
    {
        public StartTests()
        {
            TestSite.ResetDatabase();
        }

        [Fact]
        public void RightPasswordSignsInUnderTheUserNameAndReturns()
        {
            var controller = TestSite.Join(new AccountController());
            // InRequest sets HttpContext.Current, and the next lines read the Forms cookie from
            // that request's response.
            var result = Assert.IsType<RedirectResult>(TestSite.InRequest(controller, () => controller.Login("somchai", "somchai123", "/workspaces/Search")));
            Assert.Equal("/workspaces/Search", result.Url);
            var cookie = HttpContext.Current.Response.Cookies[FormsAuthentication.FormsCookieName];
            Assert.Equal("somchai", FormsAuthentication.Decrypt(cookie.Value).Name);
            // A return address on another site is not followed.
            Assert.Equal("~/workspaces", Assert.IsType<RedirectResult>(TestSite.InRequest(controller, () => controller.Login("somchai", "somchai123", "http://example.com/"))).Url);
        }

        [Theory]
        [InlineData("somchai", "wrong")]
        [InlineData("old", "old123")]
        public void WrongPasswordOrInactiveUserGetsTheFormAgain(string userName, string password)
        {
            var controller = TestSite.Join(new AccountController());
            var result = Assert.IsType<ViewResult>(controller.Login(userName, password, null));
            Assert.NotNull(result.ViewBag.Message);
            Assert.Empty(controller.Response.Cookies);
        }

        [Fact]
        public void ErrorPagesAnswerTheirStatus()
        {
            var controller = TestSite.Join(new ErrorController());
            Assert.Equal("NotFound", controller.NotFound().ViewName);
            // Both actions write to the same response, so each status is checked straight after
            // its call, before the next call overwrites it.
            Assert.Equal(404, controller.Response.StatusCode);
            Assert.Equal("UnauthorizedAccess", controller.UnauthorizedAccess().ViewName);
            Assert.Equal(403, controller.Response.StatusCode);
        }
    }
}
