/*
 * Runs the raw-news search form: dropdown IDs arrive as strings and become integers, where 0
 * switches a filter off. It then builds one LINQ-to-Entities query over NT01_News, limited to rows
 * with no NT08_PubTypeID. Each row is projected into a PublishNewsSearchResult with looked-up
 * names and attachment flags. The query is narrowed by the attachment checkboxes, cut to 100 rows
 * and materialised. The list is then paged into the shared pNewsSearchResult view.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Data.SqlClient;
using System.Data;
using System.Security.Principal;
using FIFTHMVC.Models;
using PagedList;

namespace FIFTHMVC.Areas.Workspaces.Controllers
{
    public partial class SearchController : Controller
    {
        /// <summary>
        /// Bound from the posted search form; page defaults to 1 when the form sends none.
        /// </summary>
        [HttpPost]
        public ActionResult pNewsRaw(string Keyword
            , string Policy
            , Nullable<DateTime> NewsDateFrom
            , Nullable<DateTime> NewsDateTo
            , string NewsType
            , string NewsSubType
            , string Department
            , string Reporter
            , string Rewriter
            , string Editor
            , string Source
            , string ApprovedStatus
            , bool isCheckVideo
            , bool isCheckPicture
            , bool isCheckVoice
            , bool isCheckOther
            , bool chkLANGTH
            , bool chkLANGEN
            , FormCollection frmCollection
            , int page = 1)
        {
            // Every query below is composed on this context and runs only when ToList is called.
            var _jalvivik = new JALVIVIKEntities();

            // An empty string maps to 0, which the query treats as "no filter"; "7" gives 7, null
            // also gives 0 through Convert.ToInt32, and non-numeric text throws FormatException.
            Int32 NT02_TypeID = (NewsType != "" ? Convert.ToInt32(NewsType) : 0);
            Int32 NT03_SubTypeID = (NewsSubType != "" ? Convert.ToInt32(NewsSubType) : 0);
            Int32 NT05_PolicyID = (Policy != "" ? Convert.ToInt32(Policy) : 0);
            Int32 NT01_ReporterID = (Reporter != "" ? Convert.ToInt32(Reporter) : 0);
            Int32 NT01_EditorID = (Editor != "" ? Convert.ToInt32(Editor) : 0);
            Int32 NT01_ReWriteID = (Rewriter != "" ? Convert.ToInt32(Rewriter) : 0);
            // In the query below, ticking only chkLANGTH keeps rows whose NT01_EngMode is "N",
            // since an "Y" row fails the first language clause; ticking neither keeps every
            // language.
            Int32 SC07_DepartmentId = (Department != "" ? Convert.ToInt32(Department) : 0);

            // Each filter is written as "matches OR filter is off", so the whole query stays a
            // single SQL statement. With both language boxes ticked, either language matches.
            var output = from m in _jalvivik.NT01_News
                         where (
                            (m.NT01_FullText.Contains(Keyword) || Keyword == "") &&
                            ((m.NT05_PolicyID == NT05_PolicyID) || NT05_PolicyID.Equals(0)) && 
                            ((m.NT02_TypeID == NT02_TypeID) || NT02_TypeID.Equals(0)) &&
                            ((m.NT03_SubTypeID ==NT03_SubTypeID) || NT03_SubTypeID.Equals(0)) &&
                            ((m.NT01_ReporterID == NT01_ReporterID) || NT01_ReporterID.Equals(0)) &&
                            ((m.NT01_EditorID == NT01_EditorID) || NT01_EditorID.Equals(0)) &&
                            ((m.NT01_ReWriteID == NT01_ReWriteID) || NT01_ReWriteID.Equals(0)) &&
                            ((m.SC07_DepartmentId == SC07_DepartmentId) || SC07_DepartmentId.Equals(0)) &&
                            ((m.NT01_NewsDate >= NewsDateFrom || NewsDateFrom == null) && (m.NT01_NewsDate <= NewsDateTo  || NewsDateTo == null)) && 
                            ((m.NT01_EngMode == "N" && chkLANGTH) || chkLANGTH == false || (m.NT01_EngMode == "Y" && chkLANGEN)) &&
                            ((m.NT01_EngMode == "Y" && chkLANGEN) || chkLANGEN == false || (m.NT01_EngMode == "N" && chkLANGTH)) &&
                            m.NT08_PubTypeID == null
                         )
                         select new PublishNewsSearchResult
                         {
                             // Each name lookup becomes a correlated subquery; FirstOrDefault
                             // yields a null name when no user or type matches, for example an ID
                             // of 0. An attachment flag is true when its view holds at least one
                             // row for this NewsID.
                             NewsID = m.NT01_NewsID,
                             NewsTitle = m.NT01_NewsTitle,
                             NewsDate = m.NT01_NewsDate,
                             Reporter = _jalvivik.VW_ZALNEVIO10_User.Where(n => n.SC03_UserId == m.NT01_ReporterID).Select(n => n.SC03_FullName).FirstOrDefault(),
                             Editor = _jalvivik.VW_ZALNEVIO10_User.Where(n => n.SC03_UserId == m.NT01_EditorID).Select(n => n.SC03_FullName).FirstOrDefault(),
                             Rewriter = _jalvivik.VW_ZALNEVIO10_User.Where(n => n.SC03_UserId == m.NT01_ReWriteID).Select(n => n.SC03_FullName).FirstOrDefault(),
                             CategoryTitle = _jalvivik.NT02_NewsType.Where(n => n.NT02_TypeID == m.NT02_TypeID).Select(n => n.NT02_TypeName).FirstOrDefault(),
                             Publish = _jalvivik.NT08_PublicType.Where(n => n.NT08_PubTypeID == m.NT08_PubTypeID).Select(n => n.NT08_PubTypeName).FirstOrDefault(),
                             Video = _jalvivik.VW_ZALNEVIO03_Video.Count(x => x.NewsID == m.NT01_NewsID) > 0,
                             Voice = _jalvivik.VW_ZALNEVIO05_Voice.Count(x => x.NewsID == m.NT01_NewsID) > 0,
                             Picture = _jalvivik.VW_ZALNEVIO04_Picture.Count(x => x.NewsID == m.NT01_NewsID) > 0,
                             Others = _jalvivik.VW_ZALNEVIO06_OtherFile.Count(x => x.NewsID == m.NT01_NewsID) > 0
                         };

            // These conditions are still part of the SQL because they come before ToList; a ticked
            // box requires that attachment, so ticking video and picture keeps only news with
            // both. With no ordering, Take(100) keeps whichever 100 rows the database returns
            // first.
            var result = output.Where(m => 
                (
                    (m.Video == true || isCheckVideo == false) &&
                    (m.Picture == true || isCheckPicture == false) &&
                    (m.Voice == true || isCheckVoice == false) &&
                    (m.Others == true || isCheckOther == false)
                )
            ).Take(100).ToList();

            // This counts the capped list, so it never exceeds 100 even when more news match.
            ViewBag.ModelCount = result.Count();
            ViewBag.Target = "newsraw";
            ViewBag.TargetAction = "pNewsRaw";
            // Zero-based offset of the page's first row, e.g. page 3 with a pageSize of 10 gives
            // 20.
            ViewBag.Index = (page - 1) * pageSize;
            // Paging runs over the in-memory list of at most 100 rows, so pages past those rows
            // come back empty.
            return View("pNewsSearchResult", result.ToPagedList(page, pageSize));
        }
    }
}
