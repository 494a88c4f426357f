/*
 * Display shape for a mapping row that carries the data field's title beside its id; plain
 * properties only.
 */
using System.ComponentModel.DataAnnotations;

namespace FIFTHMVC.Models
{
    public class NewsMetadata
    {
        public string SysId { get; set; }
        public string NewsID { get; set; }
        public string MediaID { get; set; }
        public string DataFieldId { get; set; }
        public string DataFieldTitle { get; set; }
        public string Keyword { get; set; }
    }
}
