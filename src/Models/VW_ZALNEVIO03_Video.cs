/*
 * One video file tied to a news item by NewsID, with nullable FileSize, Url, ThumbnailUrl and a
 * Publish string.
 */
namespace FIFTHMVC.Models
{
    using System;
    
    
    
    public partial class VW_ZALNEVIO03_Video
    {
        public string MediaID { get; set; }
        public string NewsID { get; set; }
        public string FileName { get; set; }
        public Nullable<decimal> FileSize { get; set; }
        public string Url { get; set; }
        public string ThumbnailUrl { get; set; }
        public string Publish { get; set; }
    }
}
