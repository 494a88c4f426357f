/*
 * Runs a posted news search and shows the results in the pNewsSearchResult view. Empty form values
 * become 0 or null, which mean "no filter". One database query filters the news rows by keyword,
 * IDs, date range and language. Each row is projected with staff names, its type name and flags
 * for attached video, voice, picture and other files. The media checkboxes then narrow the rows
 * further, at most 100 are loaded into memory, and that list is paged using pageSize.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using PagedList;
using System.Data;
using FIFTHMVC.Models;
using System.Data.Entity.Core.EntityClient;
using System.Data.SqlClient;

namespace FIFTHMVC.Areas.Workspaces.Controllers
{
    public partial class SearchController : Controller
    {

        //
        // Method : ค้นหาข่าว

        #region "search methods"



        [HttpPost]
        public ActionResult pNewsWELSAREX(
                                   string Keyword, 
                                   string Policy, 
                                   DateTime? NewsDateFrom, 
                                   DateTime? NewsDateTo, 
                                   string NewsType,
                                   string NewsSubType,
                                   string Department, 
                                   string Reporter, 
                                   string Rewriter, 
                                   string Editor,
                                   string Source,
                                   string ApprovedStatus,
                                   bool isCheckVideo,
                                   bool isCheckPicture,
                                   bool isCheckVoice,
                                   bool isCheckOther,
                                   bool chkLANGTH,
                                   bool chkLANGEN,
                                   FormCollection frmCollection, 
                                   int page = 1)
        {


            // search contents
            var jalvivik = new JALVIVIKEntities();

            // Blank dropdowns arrive as "" and become 0, the "unset" value the query tests for. A
            // null value also gives 0, because Convert.ToInt32 returns 0 for a null string. For
            // example, NewsType "12" becomes 12, and "" becomes 0. Non-numeric text such as "abc"
            // throws a FormatException before any query runs.
            int NT02_TypeID = NewsType != "" ? Convert.ToInt32(NewsType) : 0;
            int NT03_SubTypeID = NewsSubType != "" ? Convert.ToInt32(NewsSubType) : 0;
            int NT05_PolicyID = Policy != "" ? Convert.ToInt32(Policy) : 0;
            int NT01_ReporterID = Reporter != "" ? Convert.ToInt32(Reporter) : 0;
            int NT01_EditorID = Editor != "" ? Convert.ToInt32(Editor) : 0;
            int NT01_ReWriteID = Rewriter != "" ? Convert.ToInt32(Rewriter) : 0;
            int SC07_DepartmentId = Department != "" ? Convert.ToInt32(Department) : 0;

            // Every optional filter is written as "matches or unset", where unset means 0 for IDs,
            // "" for the keyword and null for dates, so one query serves every mix of criteria.
            // Both language boxes checked lets either language through. Only rows with a publish
            // type and an ID starting with "INEWS" are ever returned.
            var result = jalvivik.NT01_News
                            .Where(m => (m.NT01_NewsTitle.Contains(Keyword) || m.NT01_NewsID.Contains(Keyword) || m.NT01_NewsDesc.Contains(Keyword) || Keyword == "") && ((m.NT05_PolicyID == NT05_PolicyID) || (NT05_PolicyID == 0)) && ((m.NT02_TypeID == NT02_TypeID) || (NT02_TypeID == 0)) && ((m.NT03_SubTypeID == NT03_SubTypeID) || (NT03_SubTypeID == 0)) && ((m.NT01_ReporterID == NT01_ReporterID) || (NT01_ReporterID == 0)) && ((m.NT01_EditorID == NT01_EditorID) || (NT01_EditorID == 0)) && ((m.NT01_ReWriteID == NT01_ReWriteID) || (NT01_ReWriteID == 0)) && ((m.SC07_DepartmentId == SC07_DepartmentId) || (SC07_DepartmentId == 0))
                                    && ((m.NT01_NewsDate >= NewsDateFrom || NewsDateFrom == null) && (m.NT01_NewsDate <= NewsDateTo || NewsDateTo == null))
                                    && ((m.NT01_EngMode == "N" &&  chkLANGTH == true) || chkLANGTH == false || (m.NT01_EngMode == "Y" && chkLANGEN == true)) 
                                    && ((m.NT01_EngMode == "Y" &&  chkLANGEN == true) || chkLANGEN == false || (m.NT01_EngMode == "N" && chkLANGTH == true)) 
                                    && m.NT08_PubTypeID != null 
                                    && m.NT01_NewsID.StartsWith("INEWS"))
                            .Select(m => new PublishNewsSearchResult
                            {
                                NewsID = m.NT01_NewsID,
                                NewsTitle = m.NT01_NewsTitle,
                                NewsDate = m.NT01_NewsDate,
                                Reporter = jalvivik.VW_ZALNEVIO10_User.FirstOrDefault(n => n.SC03_UserId == m.NT01_ReporterID).SC03_FullName,
                                Editor = jalvivik.VW_ZALNEVIO10_User.FirstOrDefault(n => n.SC03_UserId == m.NT01_EditorID).SC03_FullName,
                                Rewriter = jalvivik.VW_ZALNEVIO10_User.FirstOrDefault(n => n.SC03_UserId == m.NT01_ReWriteID).SC03_FullName,
                                CategoryTitle = jalvivik.NT02_NewsType.FirstOrDefault(n => n.NT02_TypeID == m.NT02_TypeID).NT02_TypeName,
                                Publish = "",
                                Video = jalvivik.VW_ZALNEVIO03_Video.Where(n => n.NewsID == m.NT01_NewsID).Count() > 0,
                                Voice = jalvivik.VW_ZALNEVIO05_Voice.Where(n => n.NewsID == m.NT01_NewsID).Count() > 0,
                                Picture = jalvivik.VW_ZALNEVIO04_Picture.Where(n => n.NewsID == m.NT01_NewsID).Count() > 0,
                                Others = jalvivik.VW_ZALNEVIO06_OtherFile.Where(n => n.NewsID == m.NT01_NewsID).Count() > 0
                            });

            // A ticked media box keeps only rows that have that media, while an unticked box lets
            // every row through. With video ticked and picture unticked, only news with at least
            // one video remains. Take(100) runs before ToList, so the database returns no more
            // than 100 rows, and paging happens only within those.
            var prodlist = result.Where(m => (m.Video == true || isCheckVideo == false) && (m.Picture == true || isCheckPicture == false) && (m.Voice == true || isCheckVoice == false) && (m.Others == true || isCheckOther == false))
                                .Take(100)
                                .ToList();



            // This count comes after the 100-row cap, so it never exceeds 100, even when more news
            // matches.
            ViewBag.ModelCount = prodlist.Count();
            // These two ViewBag values store a target name and this action's name, and they go to
            // the view together with the results.
            ViewBag.Target = "newsnbt";
            ViewBag.TargetAction = "pNewsWELSAREX";
            // This is the zero-based position of the first row on the requested page. Page 1 gives
            // 0, and page 3 gives 2 × pageSize.
            ViewBag.Index = (page - 1) * pageSize;


            // ToPagedList slices the in-memory list. A page number past the last page returns an
            // empty page instead of calling the database again.
            return View("pNewsSearchResult", prodlist.ToPagedList(page, pageSize));
        }




        #endregion
    }
}
