/*
 * Holds one MB02_MobileOS row. The constructor starts MB03_MobileApplication as an empty HashSet
 * so Add works on a new instance, and EF fills it with applications whose MB02_OS_ID refers here.
 */
namespace FIFTHMVC.Models
{
    using System;
    using System.Collections.Generic;
    
    public partial class MB02_MobileOS
    {
        public MB02_MobileOS()
        {
            this.MB03_MobileApplication = new HashSet<MB03_MobileApplication>();
        }
    
        public int MB02_OS_ID { get; set; }
        public string MB02_Name { get; set; }
        public Nullable<int> MB02_Sequence { get; set; }
        public string MB02_Status { get; set; }
    
        public virtual ICollection<MB03_MobileApplication> MB03_MobileApplication { get; set; }
    }
}
