/*
 * Holds one role row as plain properties with no behavior.
 */
using System;

namespace FIFTHMVC.Models
{
    public class PRDSC01_Role
    {
        public int SC01_RoleId { get; set; }
        public string SC01_RoleName { get; set; }
        public string SC01_RoleDes { get; set; }
        /// <summary>
        /// A string rather than a bool, so its meaning depends entirely on the text callers store.
        /// </summary>
        public string SC01_IsAdmin { get; set; }
        public Nullable<int> SC01_RoleLevel { get; set; }
        public Nullable<int> UpdUser { get; set; }
        public Nullable<System.DateTime> UpdDate { get; set; }
    }
}
