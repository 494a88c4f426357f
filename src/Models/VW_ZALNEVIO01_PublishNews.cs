/*
 * Flat row for one published news item. It carries category and subcategory as ID plus title
 * pairs, and each person as a nullable int ID beside a name string.
 */
namespace FIFTHMVC.Models
{
    using System;
    
    
    
    public partial class VW_ZALNEVIO01_PublishNews
    {
        public string NewsID { get; set; }
        public string NewsTitle { get; set; }
        public string NewDesc { get; set; }
        /// <summary>
        /// Nullable, so an undated item maps to null.
        /// </summary>
        public Nullable<System.DateTime> NewsDate { get; set; }
        public string CategoryID { get; set; }
        public string CategoryTitle { get; set; }
        public string CategorySubID { get; set; }
        public string CategorySubTitle { get; set; }
        public string MoreType { get; set; }
        public string Issue { get; set; }
        public string Province { get; set; }
        public string Department { get; set; }
        public Nullable<int> ReporterID { get; set; }
        public string Reporter { get; set; }
        public Nullable<int> RewriterID { get; set; }
        public string Rewriter { get; set; }
        public Nullable<int> EditorID { get; set; }
        public string Editor { get; set; }
        public string Language { get; set; }
        public string Publish { get; set; }
        /// <summary>
        /// Not nullable, unlike the other numbers here, so every row needs a view count.
        /// </summary>
        public int Views { get; set; }
    }
}
