/*
 * Plain data holder pairing a user's name, full name, department and IP address with a status and
 * nullable create and finish times; it has no behavior.
 */
using System;

namespace FIFTHMVC.Models
{
    public class LogResult
    {
        public string SysId { get; set; }
        public string Username { get; set; }
        public string Fullname { get; set; }
        public string IPAddress { get; set; }
        public Nullable<System.DateTime> CreateDate { get; set; }
        public Nullable<System.DateTime> FinishDate { get; set; }
        public string Status { get; set; }
        public string Department { get; set; }
    }
}
