/*
 * Holds one MB01_MobileInfo row. Its nullable ME03_ApplicationID matches the ME03_ApplicationID
 * property of MB03_MobileApplication, and the virtual MB03_MobileApplication property lets EF load
 * that row by Include or lazily on first access.
 */
namespace FIFTHMVC.Models
{
    using System;
    
    public partial class MB01_MobileInfo
    {
        public int MB01_MobileID { get; set; }
        public string MB01_DeviceID { get; set; }
        public Nullable<int> ME03_ApplicationID { get; set; }
        public string MB01_OS_Version { get; set; }
        public string MB01_Brand { get; set; }
        public string MB01_Series { get; set; }
        public Nullable<System.DateTime> MB01_RegisterDate { get; set; }
        public Nullable<System.DateTime> MB01_LastActive { get; set; }
        public string MB01_Status { get; set; }
    
        public virtual MB03_MobileApplication MB03_MobileApplication { get; set; }
    }
}
