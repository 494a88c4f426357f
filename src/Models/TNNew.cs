/*
 * Holds one news item from another schema. The item has decimal type, category, province and flag
 * values. People are held both as string ids (NEWS_REPORTER_ID and others) and as nullable int ids
 * (NT01_ReporterID and others). The two sets are separate properties, and nothing here keeps them
 * in agreement.
 */
using System;

namespace FIFTHMVC.Models
{
    public class TNNew
    {
        /// <summary>
        /// The item's id is a string, not a number.
        /// </summary>
        public string NEWS_ID { get; set; }
        public decimal TNEWS_ID { get; set; }
        public decimal SUB_TYPE_ID { get; set; }
        public string USR_ID { get; set; }
        public decimal CATEGORY_ID { get; set; }
        public Nullable<System.DateTime> NEWS_DATE { get; set; }
        public string NEWS_SOURCE { get; set; }
        public string NEWS_REPORTER_ID { get; set; }
        public string NEWS_CAMCODER_ID { get; set; }
        public string NEWS_CAMEDITOR_ID { get; set; }
        public string NEWS_HEADNEWS_ID { get; set; }
        public string NEWS_REWRITE_ID { get; set; }
        public string NEWS_EDITOR_ID { get; set; }
        public string DEPT { get; set; }
        public string NEWS_HEADLINE { get; set; }
        public string NEWS_BODY { get; set; }
        public Nullable<decimal> POLICY { get; set; }
        public string MD_DESC { get; set; }
        public string OPERATION_ID { get; set; }
        /// <summary>
        /// LASTUPDATE and NEWS_SENT are non-nullable, so an unset value reads DateTime.MinValue.
        /// </summary>
        public System.DateTime LASTUPDATE { get; set; }
        public decimal PRV_ID { get; set; }
        /// <summary>
        /// Nullable here, while TNNEWSTYPE.ENABLED is a non-nullable decimal.
        /// </summary>
        public Nullable<decimal> ENABLED { get; set; }
        public Nullable<decimal> NEWS_STATUS { get; set; }
        public decimal NEWS_DUP { get; set; }
        public System.DateTime NEWS_SENT { get; set; }
        public decimal HOTNEWS { get; set; }
        public string NEWS_SMS { get; set; }
        public Nullable<int> HITS { get; set; }
        public Nullable<int> NT02_TypeID { get; set; }
        public Nullable<int> NT03_SubTypeID { get; set; }
        public Nullable<int> NT01_CreUserID { get; set; }
        public Nullable<System.DateTime> NT01_CreDate { get; set; }
        /// <summary>
        /// Separate from NEWS_REPORTER_ID; setting one does not update the other.
        /// </summary>
        public Nullable<int> NT01_ReporterID { get; set; }
        public Nullable<int> NT01_ReWriteID { get; set; }
        public Nullable<int> NT01_EditorID { get; set; }
        public Nullable<int> NT01_CamCoderID { get; set; }
        public Nullable<int> NT01_CamEditorID { get; set; }
        public string CM05_RegionID { get; set; }
        public string CM06_ProvinceID { get; set; }
    }
}
