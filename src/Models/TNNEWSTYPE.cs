/*
 * Holds one news type with decimal id and enable values and optional type and subtype ids.
 */
using System;

namespace FIFTHMVC.Models
{
    public class TNNEWSTYPE
    {
        public decimal TNEWS_ID { get; set; }
        public string TNEWS_DESC { get; set; }
        public string TNEWS_PIC { get; set; }
        /// <summary>
        /// A non-nullable decimal, so it reads 0 when never set.
        /// </summary>
        public decimal ENABLED { get; set; }
        public Nullable<int> NT02_TypeID { get; set; }
        public Nullable<int> NT03_SubTypeID { get; set; }
    }
}
