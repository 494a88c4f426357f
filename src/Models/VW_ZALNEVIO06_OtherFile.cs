/*
 * Any other file tied to a news item by NewsID, shaped like the voice row with no thumbnail.
 */
namespace FIFTHMVC.Models
{
    using System;
    
    
    
    public partial class VW_ZALNEVIO06_OtherFile
    {
        public string NewsID { get; set; }
        public string MediaID { get; set; }
        public string FileName { get; set; }
        public Nullable<decimal> FileSize { get; set; }
        public string Url { get; set; }
        public string Publish { get; set; }
    }
}
