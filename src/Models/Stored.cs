/*
 * Three row shapes with no logic. The first is a published-news search result, the second is one
 * revision entry of a news item, and the third is a slimmer news entry keeping only ID, title and
 * four media flags.
 */
namespace FIFTHMVC.Models
{
    using System;
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    using System.Data.SqlClient;

    public class PublishNewsSearchResult
    {
        public string NewsID { set; get; }
        public string NewsTitle { set; get; }
        /// <summary>
        /// Nullable, so a row with no date maps to null.
        /// </summary>
        public DateTime? NewsDate { set; get; }
        public string CategoryTitle { set; get; }
        public string CategorySubTitle { set; get; }
        public string Department { set; get; }
        public string Reporter { set; get; }
        public string Rewriter { set; get; }
        public string Editor { set; get; }
        public string Language { set; get; }
        public string Publish { set; get; }
        /// <summary>
        /// Non-nullable bools, so each media flag reads false unless set.
        /// </summary>
        public bool Video { set; get; }
        public bool Voice { set; get; }
        public bool Picture { set; get; }
        public bool Others { set; get; }
    }

    public class NewsVersion
    {
        /// <summary>
        /// An int ID here, while NewsID in the other types is a string.
        /// </summary>
        public int NT01_NewsID { get; set; }
        public string NT01_NewsRefID { get; set; }
        public int Revision { get; set; }
        public DateTime? NT01_UpdDate { get; set; }
        public string UpdateUser { get; set; }
    }

    public class PublishNews
    {
        public string NewsID { set; get; }
        public string NewsTitle { set; get; }
        public bool Video { set; get; }
        public bool Voice { set; get; }
        public bool Picture { set; get; }
        public bool Others { set; get; }
    }
}
