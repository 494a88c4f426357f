using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using FIFTHMVC.Areas.Workspaces.Controllers;
using FIFTHMVC.Models;
using Xunit;

namespace FIFTHMVC.Tests
{
    public class NewsTests
    {
        private readonly NewsController controller;

        public NewsTests()
        {
            TestSite.ResetDatabase();
            controller = TestSite.Join(new NewsController(), "somchai");
        }

        private static NT01_News Stored(string id)
        {
            return new JALVIVIKEntities().NT01_News.FirstOrDefault(m => m.NT01_NewsID == id);
        }

        [Fact]
        public void DetailsShowsPublishedItemsOnly()
        {
            var item = (VW_ZALNEVIO01_PublishNews)((ViewResult)controller.Details("INEWS0001")).Model;
            Assert.Equal("นายกฯ แถลงงบประมาณ", item.NewsTitle);
            Assert.Equal("สมชาย ใจดี", item.Reporter);
            Assert.Equal("เว็บไซต์", item.Publish);
            // A new request, as on the site: View(null) keeps a controller's earlier model.
            Assert.Null(((ViewResult)TestSite.Join(new NewsController()).Details("RAW0001")).Model);
        }

        [Fact]
        public void CreateEditAndDeleteStoreTheNewsItem()
        {
            var form = new FormCollection { { "NT01_NewsTitle", "ข่าวใหม่" }, { "NT01_FullText", "zebra crossing" }, { "NT01_NewsDate", "2026-12-14" }, { "NT01_EngMode", "N" } };
            Assert.IsType<RedirectToRouteResult>(controller.Create(form));
            var search = TestSite.Join(new SearchController(), "somchai");
            var found = (IEnumerable<PublishNewsSearchResult>)((ViewResult)search.pNewsRaw("zebra", "", null, null, "", "", "", "", "", "", "", "", false, false, false, false, false, false, new FormCollection())).Model;
            var id = found.Single().NewsID;
            Assert.Equal(36, id.Length);

            Assert.IsType<RedirectToRouteResult>(controller.Edit(id, new FormCollection { { "NT01_NewsTitle", "ข่าวแก้ไข" }, { "NT02_TypeID", "2" } }));
            Assert.Equal("ข่าวแก้ไข", Stored(id).NT01_NewsTitle);
            Assert.Equal(2, Stored(id).NT02_TypeID);
            Assert.Equal("zebra crossing", Stored(id).NT01_FullText);

            Assert.Equal(id, ((NT01_News)((ViewResult)controller.Delete(id)).Model).NT01_NewsID);
            Assert.IsType<RedirectToRouteResult>(controller.Delete(id, new FormCollection()));
            Assert.Null(Stored(id));
        }

        [Fact]
        public void RefusedEditKeepsWhatWasTypedAndStoresNothing()
        {
            // The Edit view shows the form again when ModelState holds the posted title, "not found" otherwise.
            var refused = (ViewResult)controller.Edit("INEWS0001", new FormCollection { { "NT01_NewsTitle", "หัวข้อใหม่" }, { "NT01_NewsDate", "notadate" } });
            Assert.Null(refused.Model);
            Assert.Equal("หัวข้อใหม่", refused.ViewData.ModelState["NT01_NewsTitle"].Value.AttemptedValue);
            Assert.NotEmpty(refused.ViewData.ModelState["NT01_NewsDate"].Errors);
            Assert.Equal("นายกฯ แถลงงบประมาณ", Stored("INEWS0001").NT01_NewsTitle);

            var unknown = (ViewResult)TestSite.Join(new NewsController()).Edit("NOSUCH", new FormCollection { { "NT01_NewsTitle", "x" } });
            Assert.False(unknown.ViewData.ModelState.ContainsKey("NT01_NewsTitle"));
        }

        [Fact]
        public void MediaListsHoldOnlyTheRowsOfTheirNewsItem()
        {
            var videos = (List<VW_ZALNEVIO03_Video>)((ViewResult)controller.pNewsFileVideo("INEWS0001", new FormCollection())).Model;
            Assert.Equal("V001", videos.Single().MediaID);
            var pictures = (List<VW_ZALNEVIO04_Picture>)((ViewResult)controller.pNewsFilePicture("INEWS0002", new FormCollection())).Model;
            Assert.Equal("P002", pictures.Single().MediaID);
            Assert.Empty((List<VW_ZALNEVIO05_Voice>)((ViewResult)controller.pNewsFileVoice("PUB0003", new FormCollection())).Model);
        }

        [Fact]
        public void VersionsAreNumberedByUpdateDateWithTheUpdatersFirstName()
        {
            TestSite.Execute("INSERT INTO NT01_NewsVersion VALUES (10, 'PUB0003', 4, '2026-11-09 08:00:00'), (11, 'PUB0003', 1, '2026-11-07 08:00:00'), (12, 'PUB0003', 3, '2026-11-08 08:00:00')");
            var versions = (List<NewsVersion>)((ViewResult)controller.pNewsVersion("PUB0003", new FormCollection())).Model;
            Assert.Equal(new[] { 1, 2, 3 }, versions.Select(v => v.Revision).ToArray());
            Assert.Equal(new[] { 11, 12, 10 }, versions.Select(v => v.NT01_NewsID).ToArray());
            Assert.Equal(new[] { "สมชาย", "วิชัย", "Kasem" }, versions.Select(v => v.UpdateUser).ToArray());
        }

        [Fact]
        public void PublishLeadsToTheApprovalScreenOfTheRawItem()
        {
            var publish = (PublishNews)((ViewResult)controller.Publish("RAW0003")).Model;
            Assert.Equal("RAW0003", publish.NewsID);
            Assert.Equal("ข่าวดิบ ลำดับ 3", publish.NewsTitle);
            var next = (RedirectToRouteResult)controller.Publish(publish, new FormCollection());
            Assert.Equal("ApprovalPublish", next.RouteValues["action"]);
            Assert.Equal("RAW0003", next.RouteValues["id"]);

            var approval = (ViewResult)controller.ApprovalPublish("RAW0003");
            Assert.Equal("RAW0003", ((VW_ZALNEVIO02_RawNews)approval.Model).NewsID);
            Assert.Equal(2, ((SelectList)approval.ViewData["modelNewsType"]).Count());
            Assert.Equal(3, ((SelectList)approval.ViewData["modelNewsSubType"]).Count());

            var mobile = (ViewResult)controller.PublishMobile("INEWS0002");
            Assert.Equal("Stock market closes higher", ((NT01_News)mobile.Model).NT01_NewsTitle);
            Assert.Equal(2, ((SelectList)mobile.ViewData["modelNewsType"]).Count());
        }

        [Fact]
        public void FullNameShowsEqualNamesOnceAndNothingForAnUnknownId()
        {
            Assert.Equal("วิชัย เขียนดี", ((ContentResult)controller.getfullname("3")).Content);
            Assert.Equal("Kasem", ((ContentResult)controller.getfullname("4")).Content);
            Assert.Equal("", ((ContentResult)controller.getfullname("99")).Content);
        }
    }
}
