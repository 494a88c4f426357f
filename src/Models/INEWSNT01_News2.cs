/*
 * Holds one row of the INEWSNT01_News2 set that JALVIVIKEntities exposes, as plain auto-properties
 * with no logic. Entity Framework fills an instance when that set is queried and writes its values
 * back on SaveChanges. Every value-type property is Nullable, so a database null arrives as null
 * rather than as zero or a default date.
 */
namespace FIFTHMVC.Models
{
    using System;
    
    public partial class INEWSNT01_News2
    {
        public string NT01_NewsID { get; set; }
        public string NT01_NewsTitle { get; set; }
        public string NT01_NewsDesc { get; set; }
        public string NT01_NewsTag { get; set; }
        public string NT01_NewsSource { get; set; }
        public string NT01_NewsReferance { get; set; }
        /// <summary>
        /// Reading .Value on a null date throws InvalidOperationException, so check HasValue or
        /// call GetValueOrDefault first.
        /// </summary>
        public Nullable<System.DateTime> NT01_NewsDate { get; set; }
        public Nullable<int> NT01_CreUserID { get; set; }
        public Nullable<System.DateTime> NT01_CreDate { get; set; }
        public Nullable<int> NT01_UpdUserID { get; set; }
        public Nullable<System.DateTime> NT01_UpdDate { get; set; }
        public Nullable<int> NT01_ApvUserID { get; set; }
        public Nullable<System.DateTime> NT01_ApvDate { get; set; }
        public Nullable<int> NT01_ReporterID { get; set; }
        public Nullable<int> NT01_CamCoderID { get; set; }
        public Nullable<int> NT01_CamEditorID { get; set; }
        public Nullable<int> NT01_ReWriteID { get; set; }
        public Nullable<int> NT01_EditorID { get; set; }
        public Nullable<int> NT01_HeadNewsID { get; set; }
        /// <summary>
        /// Lifted arithmetic keeps null. If NT01_AppCount is null, NT01_AppCount + 1 is still null,
        /// so a counter only starts counting once it holds a number such as 0.
        /// </summary>
        public Nullable<int> NT01_AppCount { get; set; }
        public Nullable<int> NT01_WebCount { get; set; }
        public string NT01_FullText { get; set; }
        /// <summary>
        /// These ids are plain numbers with no navigation property declared beside them. The rows
        /// they refer to have to be queried from their own sets.
        /// </summary>
        public Nullable<int> NT02_TypeID { get; set; }
        public Nullable<int> NT03_SubTypeID { get; set; }
        public Nullable<int> NT06_MoreTypeID { get; set; }
        public Nullable<int> NT04_CatID { get; set; }
        public Nullable<int> NT05_PolicyID { get; set; }
        public string NT01_Status { get; set; }
        public string CM05_RegionID { get; set; }
        public string CM06_ProvinceID { get; set; }
        public string CM07_AmpurID { get; set; }
        public string CM08_TumbonID { get; set; }
        public string NT01_FromID { get; set; }
        public Nullable<int> NT01_RefVerID { get; set; }
        public string NT01_NewsRefID { get; set; }
        public Nullable<int> NT08_PubTypeID { get; set; }
        public string NT01_VODShow { get; set; }
        public Nullable<int> SC07_DepartmentId { get; set; }
        public string NT45_DVDCode { get; set; }
        /// <summary>
        /// NT01_CenterDB and NT01_ArchiveDB are dates, while FromDB further down is a string; the
        /// names alone do not tell the types apart.
        /// </summary>
        public Nullable<System.DateTime> NT01_CenterDB { get; set; }
        public Nullable<System.DateTime> NT01_ArchiveDB { get; set; }
        public string NT26_IssueID { get; set; }
        public string FromDB { get; set; }
        public string NEWS_ID { get; set; }
        public string VIDID { get; set; }
        public Nullable<int> NT25_IOCID { get; set; }
        public Nullable<int> TID { get; set; }
    }
}
