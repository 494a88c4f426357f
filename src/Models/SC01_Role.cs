/*
 * Holds one role row with its status and an optional link to an SC17_System, given both as a
 * nullable id and as a navigation property.
 */
using System;

namespace FIFTHMVC.Models
{
    public class SC01_Role
    {
        public int SC01_RoleId { get; set; }
        public string SC01_RoleName { get; set; }
        public string SC01_RoleDes { get; set; }
        public string SC01_IsAdmin { get; set; }
        public Nullable<int> SC01_RoleLevel { get; set; }
        public Nullable<int> UpdUser { get; set; }
        public Nullable<System.DateTime> UpdDate { get; set; }
        public string SC01_Status { get; set; }
        public Nullable<int> JALVIVIK_ID { get; set; }
        public Nullable<int> TN_ID { get; set; }
        public Nullable<int> SC17_SystemID { get; set; }
    
        /// <summary>
        /// Assigning this property does not update SC17_SystemID, and assigning the id does not
        /// update this property, so code that changes one must set the other to keep them in
        /// agreement.
        /// </summary>
        public virtual SC17_System SC17_System { get; set; }
    }
}
