/*
 * Holds one report field definition and the RP03_ReportMapping rows that use it.
 */
using System.Collections.Generic;

namespace FIFTHMVC.Models
{
    public class RP02_ReportField
    {
        public RP02_ReportField()
        {
            // An empty set from the start, so it is never null unless reassigned; members are
            // matched by reference, not by RP03_RunID.
            this.RP03_ReportMapping = new HashSet<RP03_ReportMapping>();
        }

        public int RP02_FieldID { get; set; }
        public string RP02_FieldName { get; set; }
        public string RP02_FieldSymbol { get; set; }
        public string RP02_FieldTitle { get; set; }
        public string RP02_FieldType { get; set; }
        public string RP02_Status { get; set; }
    
        public virtual ICollection<RP03_ReportMapping> RP03_ReportMapping { get; set; }
    }
}
