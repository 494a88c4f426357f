/*
 * Holds one cached search result as raw bytes with its terms, cache date and count.
 */
using System;

namespace FIFTHMVC.Models
{
    public class SE06_SearchCache
    {
        public int SE06_SearchCacheId { get; set; }
        public string SE06_SearchTerm { get; set; }
        public string SE06_FullSearchTerm { get; set; }
        /// <summary>
        /// The auto-property stores the array reference, so a caller's later changes to that array
        /// show through here.
        /// </summary>
        public byte[] SE06_ResultSearch { get; set; }
        public Nullable<System.DateTime> SE06_CacheDate { get; set; }
        public Nullable<int> SE06_Count { get; set; }
    }
}
