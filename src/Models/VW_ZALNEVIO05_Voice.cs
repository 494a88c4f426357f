/*
 * One voice file tied to a news item by NewsID, like the video row but with no ThumbnailUrl.
 */
namespace FIFTHMVC.Models
{
    using System;
    
    
    
    public partial class VW_ZALNEVIO05_Voice
    {
        public string MediaID { get; set; }
        public string NewsID { get; set; }
        public string FileName { get; set; }
        public Nullable<decimal> FileSize { get; set; }
        public string Url { get; set; }
        public string Publish { get; set; }
    }
}
