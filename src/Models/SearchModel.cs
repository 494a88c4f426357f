/*
 * Plain property bags for news search. SearchModel holds the criteria a search runs with: keyword,
 * date range, classification, people, approval status, four media flags and language. NewsDetail
 * holds one news item ready for display. Neither type has logic or validation.
 */
namespace FIFTHMVC.Models
{
    using System;
    using System.Web;

    public class SearchModel
    {
        public string Keyword { set; get; }
        public string Policy { set; get; }
        /// <summary>
        /// DateTime is not nullable, so an unset bound reads as DateTime.MinValue, never null.
        /// </summary>
        public DateTime NewsDateFrom { set; get; }
        public DateTime NewsDateTo { set; get; }
        public string NewsType { set; get; }
        public string NewsSubType { set; get; }
        public string Department { set; get; }
        public string Reporter { set; get; }
        public string Rewriter { set; get; }
        public string Editor { set; get; }
        public string Source { set; get; }
        public string ApprovedStatus { set; get; }
        public bool isCheckVideo { set; get; }
        public bool isCheckVoice { set; get; }
        public bool isCheckPicture { set; get; }
        public bool isCheckOther { set; get; }
        /*ภาษา*/
        public string Language { set; get; }
    }

    public class NewsDetail
    {
        /*ข่าว*/
        public string NewId { set; get; }
        public string Title { set; get; }
        public string Detail { set; get; }
        /// <summary>
        /// Kept as a string, unlike the DateTime? in the view rows, so whoever fills it decides the
        /// format.
        /// </summary>
        public string NewsDate { set; get; }
        public string Type { set; get; }
        public string SubType { set; get; }
        public string MoreType { set; get; }
        public string Issue { set; get; }
        public string Province { set; get; }
        public string Department { set; get; }
        public string Reporter { set; get; }
        public string Rewriter { set; get; }
        public string Editor { set; get; }
        public string Publish { set; get; }

        /*สื่อ*/
        public string View { set; get; }
    }
}
