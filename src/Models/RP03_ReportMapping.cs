using System;

namespace FIFTHMVC.Models
{
    public class RP03_ReportMapping
    {
        /// <summary>
        /// RP03_Seq gives this field's position within its report.
        /// </summary>
        public int RP03_RunID { get; set; }
        public Nullable<int> RP01_RptID { get; set; }
        public Nullable<int> RP02_FieldID { get; set; }
        public Nullable<int> RP03_Seq { get; set; }
    
        /// <summary>
        /// Set independently of RP01_RptID and RP02_FieldID; changing one does not update the other
        /// here.
        /// </summary>
        public virtual RP01_Report RP01_Report { get; set; }
        public virtual RP02_ReportField RP02_ReportField { get; set; }
    }
}
