/*
 * Holds one N255508 row as plain auto-properties read and written through JALVIVIKEntities. Ids
 * such as TNEWS_ID, SUB_TYPE_ID, CATEGORY_ID and PRV_ID are non-nullable decimals, while USR_ID
 * and the NEWS_..._ID fields are strings.
 */
namespace FIFTHMVC.Models
{
    using System;
    
    public partial class N255508
    {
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
        /// LASTUPDATE and NEWS_SENT are not nullable, so an instance that never has them set
        /// carries DateTime.MinValue into SaveChanges. The non-nullable decimals likewise default
        /// to zero.
        /// </summary>
        public System.DateTime LASTUPDATE { get; set; }
        public decimal PRV_ID { get; set; }
        public Nullable<decimal> ENABLED { get; set; }
        public Nullable<decimal> NEWS_STATUS { get; set; }
        public decimal NEWS_DUP { get; set; }
        public System.DateTime NEWS_SENT { get; set; }
        public decimal HOTNEWS { get; set; }
        public string NEWS_SMS { get; set; }
        public Nullable<int> HITS { get; set; }
    }
}
