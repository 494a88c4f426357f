/*
 * Records one user activity entry with an optional user id and date.
 */
using System;

namespace FIFTHMVC.Models
{
    public class SC13_UserLog
    {
        public int SC13_LogId { get; set; }
        public Nullable<int> SC03_UserId { get; set; }
        /// <summary>
        /// Nullable, so an entry may have no date at all.
        /// </summary>
        public Nullable<System.DateTime> SC13_LogDate { get; set; }
        public string SC13_Activity { get; set; }
    }
}
