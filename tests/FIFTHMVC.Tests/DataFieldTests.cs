using System.Linq;
using System.Web.Mvc;
using FIFTHMVC.Areas.Workspaces.Controllers;
using FIFTHMVC.Models;
using PagedList;
using Xunit;

namespace FIFTHMVC.Tests
{
    public class DataFieldTests
    {
        public DataFieldTests()
        {
            TestSite.ResetDatabase();
            TestSite.Execute("INSERT INTO tblMETADataField (SysId, Title, isActive, CreatedQuoteSysId, CreatedDateTime) VALUES ('DF06', 'Budget', 1, '3', '2026-10-02 09:00:00')");
        }

        private static DataFieldController Controller(string userName = "somchai")
        {
            return TestSite.Join(new DataFieldController(), userName);
        }

        private static string[] Titles(ActionResult result)
        {
            return ((IPagedList<tblMETADataField>)((ViewResult)result).Model).Select(m => m.Title).ToArray();
        }

        private static tblMETADataField Stored(string title)
        {
            return new FIFTHDBEntities().tblMETADataFields.FirstOrDefault(m => m.Title == title);
        }

        private static ActionResult Post(DataFieldController controller, string sysId, string title, bool create)
        {
            var form = new FormCollection { { "SysId", sysId }, { "Title", title }, { "Description", "d" }, { "isActive", "true" } };
            var model = TestSite.Bind<tblMETADataField>(controller, form);
            return create ? controller.Create(model, form) : controller.Edit(model, form);
        }

        [Fact]
        public void IndexSearchesWhateverTheCaseSortsBothWaysAndPagesByThree()
        {
            Assert.Equal(new[] { "Budget" }, Titles(Controller().Index(null, null, "bUD", null)));
            var controller = Controller();
            Assert.Equal(new[] { "Budget", "บุคคล", "สถานที่" }, Titles(controller.Index(null, null, null, null)));
            // The title header links to the other order.
            Assert.Equal("title_desc", controller.ViewBag.NameSortParm);
            var descending = Controller();
            Assert.Equal(new[] { "เหตุการณ์", "เลิกใช้", "องค์กร" }, Titles(descending.Index("title_desc", null, null, null)));
            Assert.Equal("", descending.ViewBag.NameSortParm);
            Assert.Equal(new[] { "องค์กร", "เลิกใช้", "เหตุการณ์" }, Titles(Controller().Index(null, null, null, 2)));
        }

        [Fact]
        public void SearchListsTheMatchingTitles()
        {
            var controller = Controller();
            var result = (ViewResult)controller.Search("สถาน", new FormCollection());
            Assert.Equal("pdatafield", result.ViewName);
            Assert.Equal(new[] { "สถานที่" }, Titles(result));
            Assert.Equal(6, Titles(Controller().Search("", new FormCollection())).Length);
        }

        [Fact]
        public void CreateStoresTheFieldAsTheSignedInUserAndRefusesAnEmptyTitle()
        {
            Assert.IsType<RedirectToRouteResult>(Post(Controller(), "", "ยานพาหนะ", true));
            var field = Stored("ยานพาหนะ");
            Assert.Equal(36, field.SysId.Length);
            Assert.Equal(new[] { "1", "1" }, new[] { field.CreatedQuoteSysId, field.LastModifiedQuoteSysId });

            var controller = Controller();
            Assert.IsType<ViewResult>(Post(controller, "", "", true));
            Assert.Equal("กรุณาระบุชื่อคำขยาย", controller.ModelState["Title"].Errors.Single().ErrorMessage);
            Assert.Equal(7, new FIFTHDBEntities().tblMETADataFields.Count());
        }

        [Fact]
        public void EditKeepsTheCreationStampDetailsShowsAndDeleteRemoves()
        {
            var before = Stored("Budget");
            var edited = (RedirectToRouteResult)Post(Controller("anna"), "DF06", "Budgets", false);
            Assert.Equal("Details", edited.RouteValues["action"]);
            var after = Stored("Budgets");
            Assert.Equal(before.CreatedDateTime, after.CreatedDateTime);
            Assert.Equal("3", after.CreatedQuoteSysId);
            Assert.Equal("2", after.LastModifiedQuoteSysId);
            Assert.Equal("Budgets", ((tblMETADataField)((ViewResult)Controller().Details("DF06")).Model).Title);

            Assert.Equal("DF06", ((tblMETADataField)((ViewResult)Controller().Delete("DF06")).Model).SysId);
            Assert.IsType<RedirectToRouteResult>(Controller().Delete("DF06", new FormCollection()));
            Assert.Null(Stored("Budgets"));
        }

        [Fact]
        public void CheckExistsRefusesAnotherFieldsTitleInAnyCase()
        {
            Assert.Equal("  'BUDGET' มีการใช้งานแล้ว", Controller().CheckExists("budget ", null).Data);
            Assert.Equal(true, Controller().CheckExists("Budget", "DF06").Data);
            Assert.Equal(true, Controller().CheckExists("Other", null).Data);
        }
    }
}
