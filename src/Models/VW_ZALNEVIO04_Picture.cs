/*
 * One picture file tied to a news item by NewsID, shaped like the video row, ThumbnailUrl
 * included.
 */
namespace FIFTHMVC.Models
{
    using System;
    
    
    
    public partial class VW_ZALNEVIO04_Picture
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
