/*
 * Holds one source entry: its address, title, description, crawl date, size, map coordinates,
 * keywords, rating, view count and a flag for whether it can be searched. Most fields are
 * nullable, so null marks a value that was never set. The class has no behavior.
 */
using System;

namespace FIFTHMVC.Models
{
    public class SE02_Source
    {
        public int SE02_SourceId { get; set; }
        public string SE02_Url { get; set; }
        public string SE02_Title { get; set; }
        public string SE02_Description { get; set; }
        public Nullable<System.DateTime> SE02_CrawlDate { get; set; }
        public Nullable<long> SE02_Size { get; set; }
        /// <summary>
        /// Latitude and longitude are separate nullable doubles; either can be null while the other
        /// is set.
        /// </summary>
        public Nullable<double> SE02_Latitude { get; set; }
        public Nullable<double> SE02_Longitude { get; set; }
        public string SE02_Extension { get; set; }
        public string SE02_Keywords { get; set; }
        public string SE02_MiniUrl { get; set; }
        public Nullable<double> SE02_RatingScore { get; set; }
        public Nullable<int> SE02_ViewCount { get; set; }
        public Nullable<int> KC01_CatID { get; set; }
        public string SE02_RelateUrl { get; set; }
        /// <summary>
        /// A nullable bool, so null is distinct from false.
        /// </summary>
        public Nullable<bool> SE02_Searchable { get; set; }
    }
}
