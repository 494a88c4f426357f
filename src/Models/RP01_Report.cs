/*
 * Holds one report definition and the collection of RP03_ReportMapping rows that attach fields to
 * it.
 */
using System;
using System.Collections.Generic;

namespace FIFTHMVC.Models
{
    public class RP01_Report
    {
        public RP01_Report()
        {
            // Starts as an empty HashSet so items can be added without a null check;
            // RP03_ReportMapping does not override Equals, so the set compares by reference and
            // keeps two distinct objects with equal ids.
            this.RP03_ReportMapping = new HashSet<RP03_ReportMapping>();
        }

        public int RP01_RptID { get; set; }
        public string RP01_RptName { get; set; }
        public string RP01_RptDesc { get; set; }
        public Nullable<System.DateTime> RP01_CreDate { get; set; }
        public Nullable<int> RP01_CreUserID { get; set; }
        public string RP01_ConText { get; set; }
        public Nullable<int> RP01_ConPeriod { get; set; }
        public Nullable<int> RP01_ConReporter { get; set; }
        public Nullable<int> RP01_ConProvince { get; set; }
        public Nullable<int> RP01_ConDepID { get; set; }
        public string RP01_Status { get; set; }
    
        /// <summary>
        /// Declared virtual so a subclass can override it.
        /// </summary>
        public virtual ICollection<RP03_ReportMapping> RP03_ReportMapping { get; set; }
    }
}
