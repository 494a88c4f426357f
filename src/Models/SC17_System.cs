/*
 * Holds one system and the roles and users that point to it.
 */
using System;
using System.Collections.Generic;

namespace FIFTHMVC.Models
{
    public class SC17_System
    {
        public SC17_System()
        {
            // Both collections start empty so members can be added at once; items are matched by
            // reference, so two distinct objects with the same id both stay.
            this.SC01_Role = new HashSet<SC01_Role>();
            this.SC03_User = new HashSet<SC03_User>();
        }

        /// <summary>
        /// Non-nullable key, 0 on a new instance.
        /// </summary>
        public int SC17_SystemID { get; set; }
        public string SC17_SystemName { get; set; }
        public string SC17_SystemDesc { get; set; }
        public Nullable<int> SC17_Sequence { get; set; }
        public string SC17_Status { get; set; }
    
        public virtual ICollection<SC01_Role> SC01_Role { get; set; }
        public virtual ICollection<SC03_User> SC03_User { get; set; }
    }
}
