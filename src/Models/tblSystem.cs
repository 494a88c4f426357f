/*
 * Holds one system with its audit fields and the login records tied to it.
 */
using System;
using System.Collections.Generic;

namespace FIFTHMVC.Models
{
    public class tblSystem
    {
        public tblSystem()
        {
            // Starts empty so logins can be added at once; a HashSet keeps one copy of the same
            // object but keeps distinct objects with equal SysId.
            this.tblLOGLogins = new HashSet<tblLOGLogin>();
        }

        /// <summary>
        /// A string key, compared as text.
        /// </summary>
        public string SysId { get; set; }
        public string Title { get; set; }
        public string Description { get; set; }
        public string CreatedQuoteSysId { get; set; }
        public Nullable<System.DateTime> CreatedDateTime { get; set; }
        public string LastModifiedQuoteSysId { get; set; }
        public Nullable<System.DateTime> LastModifiedDateTime { get; set; }
        public bool isActive { get; set; }
    
        public virtual ICollection<tblLOGLogin> tblLOGLogins { get; set; }
    }
}
