/*
 * Records one login session against a system, with start and finish times, an IP address text and
 * an active flag.
 */
using System;

namespace FIFTHMVC.Models
{
    public class tblLOGLogin
    {
        public string SysId { get; set; }
        public Nullable<System.DateTime> CreatedDateTime { get; set; }
        public string CreatedQuoteSysId { get; set; }
        public Nullable<System.DateTime> FinishedDateTime { get; set; }
        public string IPAddress { get; set; }
        public string SystemId { get; set; }
        /// <summary>
        /// A non-nullable bool, so it reads false when never set.
        /// </summary>
        public bool isActive { get; set; }
    
        /// <summary>
        /// Set independently of SystemId; assigning one does not change the other.
        /// </summary>
        public virtual tblSystem tblSystem { get; set; }
    }
}
