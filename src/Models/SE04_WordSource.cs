using System;

namespace FIFTHMVC.Models
{
    /// <summary>
    /// Links a word to a source with a count and a cache index held as text.
    /// </summary>
    public class SE04_WordSource
    {
        public int SE01_WordId { get; set; }
        public int SE02_SourceId { get; set; }
        /// <summary>
        /// A string here although SE03_Index is an int.
        /// </summary>
        public string SE04_CacheIndex { get; set; }
        public Nullable<int> SE04_WordCount { get; set; }
    }
}
