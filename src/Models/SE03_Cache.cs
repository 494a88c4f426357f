/*
 * Holds one indexed piece of cached text for a source, keyed by source id and index.
 */
namespace FIFTHMVC.Models
{
    public class SE03_Cache
    {
        public int SE02_SourceId { get; set; }
        public int SE03_Index { get; set; }
        public string SE03_CacheText { get; set; }
    }
}
