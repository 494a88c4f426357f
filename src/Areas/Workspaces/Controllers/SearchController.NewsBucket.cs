/*
 * Searches news items for a news bucket screen and returns one page of results as a paged view.
 * The posted filters are turned into integer ids and nullable dates, then passed into a single
 * LINQ query that filters news rows. Each row is projected into a PublishNewsSearchResult with
 * looked-up names and media flags, filtered on those flags, and capped at 100. The capped list is
 * paged in memory and handed to the pNewsSearchResult view together with ViewBag values that
 * identify this action.
 */
using System;
using System.Data.Entity;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using FIFTHMVC.Models;
using PagedList;

namespace FIFTHMVC.Areas.Workspaces.Controllers
{
    public partial class SearchController : Controller
    {
           /// <summary>
           /// Media filters run after the projection because the Video, Picture, Voice and Others
           /// flags exist only there; a ticked box keeps only items that have at least one file of
           /// that kind, and an unticked box keeps all. Leaving both language boxes unticked also
           /// lets both languages through, since each language clause is then true.
           /// </summary>
           [HttpPost]
        public ActionResult pNewsBucket(string Keyword, string Policy, DateTime? NewsDateFrom, DateTime? NewsDateTo, string NewsType, string NewsSubType, string Department, string Reporter, string Rewriter, string Editor, string Source, string ApprovedStatus, Boolean isCheckVideo, Boolean isCheckPicture, Boolean isCheckVoice, Boolean isCheckOther, Boolean chkLANGTH, Boolean chkLANGEN, FormCollection frmCollection, int page = 1)
        {
            //รายการหลัก
            var _jalvivik = new JALVIVIKEntities();
            // Source and ApprovedStatus are not read.
            int NT02_TypeID, NT03_SubTypeID, NT05_PolicyID, NT01_ReporterID, NT01_EditorID, NT01_ReWriteID, SC07_DepartmentId;

            // A non-empty value must be numeric or Convert.ToInt32 throws FormatException; "12"
            // gives 12, while "" gives 0, which the query reads as no filter, and a null value
            // also yields 0 from Convert.ToInt32.
            NT02_TypeID = NewsType != "" ? Convert.ToInt32(NewsType) : 0;
            NT03_SubTypeID = NewsSubType != "" ? Convert.ToInt32(NewsSubType) : 0;
            NT05_PolicyID = Policy != "" ? Convert.ToInt32(Policy) : 0;
            NT01_ReporterID = Reporter != "" ? Convert.ToInt32(Reporter) : 0;
            NT01_EditorID = Editor != "" ? Convert.ToInt32(Editor) : 0;
            NT01_ReWriteID = Rewriter != "" ? Convert.ToInt32(Rewriter) : 0;
            SC07_DepartmentId = Department != "" ? Convert.ToInt32(Department) : 0;

            // Each filter uses 0, an empty string, null or false to mean "no filter", so an empty
            // form returns every news item that has a publish type, up to 100. Ticking both
            // language boxes lets either language through.
            var newsList = _jalvivik.NT01_News.Where(m => (((m.NT01_FullText.Contains(Keyword) || Keyword == "") && (m.NT05_PolicyID == NT05_PolicyID || NT05_PolicyID == 0)) &&
                (m.NT02_TypeID == NT02_TypeID || NT02_TypeID == 0) &&
                (m.NT03_SubTypeID == NT03_SubTypeID || NT03_SubTypeID == 0) &&
                (m.NT01_ReporterID == NT01_ReporterID || NT01_ReporterID == 0) &&
                (m.NT01_EditorID == NT01_EditorID || NT01_EditorID == 0) &&
                (m.NT01_ReWriteID == NT01_ReWriteID || NT01_ReWriteID == 0) &&
                (m.SC07_DepartmentId == SC07_DepartmentId || SC07_DepartmentId == 0) &&
                (m.NT01_NewsDate >= NewsDateFrom || NewsDateFrom == null) &&
                (m.NT01_NewsDate <= NewsDateTo || NewsDateTo == null) &&
                ((m.NT01_EngMode == "N" && chkLANGTH == true) || chkLANGTH == false || (m.NT01_EngMode == "Y" && chkLANGEN == true)) &&
                ((m.NT01_EngMode == "Y" && chkLANGEN == true) || chkLANGEN == false || (m.NT01_EngMode == "N" && chkLANGTH == true)) &&
                m.NT08_PubTypeID != null)).Select(m => new PublishNewsSearchResult
            {
                NewsID = m.NT01_NewsID,
                NewsTitle = m.NT01_NewsTitle,
                NewsDate = m.NT01_NewsDate,
                Reporter = _jalvivik.VW_ZALNEVIO10_User.FirstOrDefault(n => n.SC03_UserId == m.NT01_ReporterID).SC03_FullName,
                Editor = _jalvivik.VW_ZALNEVIO10_User.FirstOrDefault(n => n.SC03_UserId == m.NT01_EditorID).SC03_FullName, 
                Rewriter = _jalvivik.VW_ZALNEVIO10_User.FirstOrDefault(n => n.SC03_UserId == m.NT01_ReWriteID).SC03_FullName,
                CategoryTitle = _jalvivik.NT02_NewsType.FirstOrDefault(n => n.NT02_TypeID == m.NT02_TypeID).NT02_TypeName,
                Publish = _jalvivik.NT08_PublicType.FirstOrDefault(n => n.NT08_PubTypeID == m.NT08_PubTypeID).NT08_PubTypeName,
                Video = _jalvivik.VW_ZALNEVIO03_Video.Where(n => n.NewsID == m.NT01_NewsID).Count() > 0,
                Voice = _jalvivik.VW_ZALNEVIO05_Voice.Where(n => n.NewsID == m.NT01_NewsID).Count() > 0,
                Picture = _jalvivik.VW_ZALNEVIO04_Picture.Where(n => n.NewsID == m.NT01_NewsID).Count() > 0,
                Others = _jalvivik.VW_ZALNEVIO06_OtherFile.Where(n => n.NewsID == m.NT01_NewsID).Count() > 0
            }).Where(m=> (m.Video == true || isCheckVideo == false) && (m.Picture == true || isCheckPicture == false) && (m.Voice == true || isCheckVoice == false) && (m.Others == true || isCheckOther == false)).Take(100).ToList();

            // This counts the loaded list, so it is never more than 100 even when more rows match,
            // and it is not the size of the current page.
            ViewBag.ModelCount = newsList.Count();
            // The view rendered is pNewsSearchResult, not one named after this action, so these
            // two values carry this search's names into it.
            ViewBag.Target = "newsbucket";
            ViewBag.TargetAction = "pNewsBucket";

            // Zero-based position of the first item on the requested page; for example page 3 with
            // a pageSize of 10 gives (3 - 1) * 10 = 20.
            ViewBag.Index = (page - 1) * pageSize;
            return View("pNewsSearchResult", newsList.ToPagedList(page, pageSize));
        }
    }
}
