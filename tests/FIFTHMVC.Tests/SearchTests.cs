/*
 * Tests the workspace search controller against the seeded database. Index fills the dropdown
 * lists, and NewsSubType returns a type's subtypes as JSON. The three search actions, raw,
 * WELSAREX and bucket, each render pNewsSearchResult with a paged list. xUnit runs the constructor
 * anew for every test, so each test gets a freshly reset database and a controller joined to a
 * request signed in as somchai. Run fills the long action signature with "any" values, so a test
 * names only the filters it checks.
 */
using System;
using System.Linq;
using System.Web.Mvc;
using FIFTHMVC.Areas.Workspaces.Controllers;
using FIFTHMVC.Models;
using PagedList;
using Xunit;

namespace FIFTHMVC.Tests
{
    public class SearchTests
    {
        /// <summary>
        /// The signature shared by pNewsRaw, pNewsWELSAREX and pNewsBucket, so that Run can take
        /// any of them as a method group; the parameter order must stay the same as the actions'.
        /// </summary>
        private delegate ActionResult SearchAction(string Keyword, string Policy, DateTime? NewsDateFrom, DateTime? NewsDateTo,
            string NewsType, string NewsSubType, string Department, string Reporter, string Rewriter, string Editor, string Source,
            string ApprovedStatus, bool isCheckVideo, bool isCheckPicture, bool isCheckVoice, bool isCheckOther, bool chkLANGTH,
            bool chkLANGEN, FormCollection frmCollection, int page);

        private readonly SearchController controller;

        public SearchTests()
        {
            TestSite.ResetDatabase();
            controller = TestSite.Join(new SearchController(), "somchai");
        }

        // The form posts "" for each field left empty: that means "any".
        private static IPagedList<PublishNewsSearchResult> Run(SearchAction action, string keyword = "", string type = "", string editor = "", bool video = false, bool thai = false, bool english = false, int page = 1)
        {
            // In order the arguments are keyword, policy, the two dates, type, subtype,
            // department, reporter, rewriter, editor, source and approved status, then the video,
            // picture, voice and other boxes and the Thai and English boxes. Of the media boxes
            // only video can be set through Run.
            var result = (ViewResult)action(keyword, "", null, null, type, "", "", "", "", editor, "", "", video, false, false, false, thai, english, new FormCollection(), page);
            // Both casts throw if an action returns another result type or model type, which fails
            // the test.
            Assert.Equal("pNewsSearchResult", result.ViewName);
            return (IPagedList<PublishNewsSearchResult>)result.Model;
        }

        private static string[] Texts(object selectList)
        {
            // The display texts keep the list's order, so the assertions that use them check the
            // order as well as the contents.
            return ((SelectList)selectList).Select(i => i.Text).ToArray();
        }

        [Fact]
        public void IndexListsActiveStaffOfTheirRolesAndActiveLookups()
        {
            controller.Index();
            Assert.Equal(new[] { "Anna Reporter", "สมชาย ใจดี" }, Texts(controller.ViewData["modelReporter"]));
            Assert.Equal(new[] { "Kasem Kasem", "วิชัย เขียนดี" }, Texts(controller.ViewData["modelRewriter"]));
            // สมชาย holds two editor roles and is listed once; the inactive editor is left out.
            Assert.Equal(new[] { "Kasem Kasem", "สมชาย ใจดี" }, Texts(controller.ViewData["modelEditor"]));
            Assert.Equal(new[] { "นโยบายรัฐบาล", "ข่าวทั่วไป" }, Texts(controller.ViewData["modelNewsPolicy"]));
            Assert.Equal(new[] { "การเมือง", "เศรษฐกิจ" }, Texts(controller.ViewData["modelNewsType"]));
            Assert.Equal(new[] { "ข่าวในประเทศ", "ข่าวต่างประเทศ" }, Texts(controller.ViewData["modelDepartment"]));
        }

        [Fact]
        public void NewsSubTypeGivesTheActiveSubtypesOfThatType()
        {
            // The JSON payload is a SelectList; its values are the keys of the active subtypes of
            // type 1.
            var list = (SelectList)((JsonResult)controller.NewsSubType(1)).Data;
            Assert.Equal(new[] { "1", "2" }, list.Select(i => i.Value).ToArray());
        }

        [Fact]
        public void RawSearchFindsOnlyRawItemsWithTheirNamesAndPages()
        {
            var all = Run(controller.pNewsRaw);
            // ModelCount is 12 here while page 1 holds at most 10 items, so it counts every match
            // rather than just the page.
            Assert.Equal(12, (int)controller.ViewBag.ModelCount);
            Assert.All(all, item => Assert.StartsWith("RAW", item.NewsID));
            var item1 = Run(controller.pNewsRaw, type: "2", video: true).Single();
            Assert.Equal("RAW0001", item1.NewsID);
            Assert.Equal("Anna Reporter", item1.Reporter);
            Assert.Equal("สมชาย ใจดี", item1.Editor);
            Assert.Equal("วิชัย เขียนดี", item1.Rewriter);
            Assert.Equal("เศรษฐกิจ", item1.CategoryTitle);
            Assert.True(item1.Video);
            // A keyword of several words picks out a single item here.
            Assert.Equal("RAW0004", Run(controller.pNewsRaw, keyword: "report 4 from").Single().NewsID);
            // With the English box ticked, all six "Raw report" titles come back; with the Thai
            // box ticked, none of them do.
            Assert.Equal(6, Run(controller.pNewsRaw, english: true).Count(i => i.NewsTitle.StartsWith("Raw report")));
            Assert.DoesNotContain(Run(controller.pNewsRaw, thai: true), i => i.NewsTitle.StartsWith("Raw report"));
            // Both language boxes let either language through; every raw item has editor 1.
            Run(controller.pNewsRaw, thai: true, english: true);
            Assert.Equal(12, (int)controller.ViewBag.ModelCount);
            Assert.Empty(Run(controller.pNewsRaw, editor: "4"));
            // Page 2 holds the last two of the 12 matches, and Index is 10 there, which agrees
            // with pages of 10 items.
            var page2 = Run(controller.pNewsRaw, page: 2);
            Assert.Equal(10, (int)controller.ViewBag.Index);
            Assert.Equal(new[] { "RAW0011", "RAW0012" }, page2.Select(i => i.NewsID).OrderBy(i => i).ToArray());
        }

        [Fact]
        public void WelsarexSearchFindsPublishedInewsItemsByTitleIdOrDescription()
        {
            // With no filters, only the two INEWS items are returned.
            Assert.Equal(new[] { "INEWS0001", "INEWS0002" }, Run(controller.pNewsWELSAREX).Select(i => i.NewsID).OrderBy(i => i).ToArray());
            Assert.Equal("INEWS0002", Run(controller.pNewsWELSAREX, keyword: "SET index").Single().NewsID);
            Assert.Equal("INEWS0002", Run(controller.pNewsWELSAREX, editor: "4").Single().NewsID);
            Assert.Equal(2, Run(controller.pNewsWELSAREX, thai: true, english: true).Count());
            // "0001" finds the item through its NewsID.
            var item = Run(controller.pNewsWELSAREX, keyword: "0001").Single();
            Assert.Equal("สมชาย ใจดี", item.Reporter);
            Assert.Equal("วิชัย เขียนดี", item.Rewriter);
            Assert.Equal("การเมือง", item.CategoryTitle);
            Assert.True(item.Video && item.Picture && item.Voice && item.Others);
        }

        [Fact]
        public void BucketSearchFindsEveryPublishedItemWithItsPublishType()
        {
            // The result order is not asserted, so the items are sorted by ID before the
            // comparison.
            var items = Run(controller.pNewsBucket).OrderBy(i => i.NewsID).ToArray();
            Assert.Equal(new[] { "INEWS0001", "INEWS0002", "PUB0003" }, items.Select(i => i.NewsID).ToArray());
            // Publish carries each item's publish type, which lines up with the sorted IDs.
            Assert.Equal(new[] { "เว็บไซต์", "โมบาย", "เว็บไซต์" }, items.Select(i => i.Publish).ToArray());
            // Filtering on editor 1 leaves two of the three published items.
            Assert.Equal(new[] { "INEWS0001", "PUB0003" }, Run(controller.pNewsBucket, editor: "1").Select(i => i.NewsID).OrderBy(i => i).ToArray());
            Assert.Equal(3, Run(controller.pNewsBucket, thai: true, english: true).Count());
        }
    }
}
