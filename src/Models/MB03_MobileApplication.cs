/*
 * Links the other two MB types. MB02_OS_ID and the MB02_MobileOS navigation refer to one
 * MB02_MobileOS. The MB01_MobileInfo collection, a new HashSet from the constructor, holds the
 * MB01_MobileInfo rows whose ME03_ApplicationID matches this one's.
 */
namespace FIFTHMVC.Models
{
    using System;
    using System.Collections.Generic;
    
    public partial class MB03_MobileApplication
    {
        public MB03_MobileApplication()
        {
            this.MB01_MobileInfo = new HashSet<MB01_MobileInfo>();
        }
    
        public int ME03_ApplicationID { get; set; }
        public Nullable<int> MB02_OS_ID { get; set; }
        public string MB03_Name { get; set; }
        public string MB03_APIKey { get; set; }
        public Nullable<int> MB03_NotificationMsgLength { get; set; }
        public Nullable<int> MB03_Sequence { get; set; }
        public string MB03_Status { get; set; }
    
        public virtual ICollection<MB01_MobileInfo> MB01_MobileInfo { get; set; }
        public virtual MB02_MobileOS MB02_MobileOS { get; set; }
    }
}
