/*
 * One user row keyed by an int SC03_UserId. It holds first, last and full names plus Eng name
 * parts, login name, password, employee ID, email and status.
 */
namespace FIFTHMVC.Models
{
    using System;
    
    
    
    public partial class VW_ZALNEVIO10_User
    {
        public int SC03_UserId { get; set; }
        public string SC03_FName { get; set; }
        public string SC03_LName { get; set; }
        public string SC03_FullName { get; set; }
        public string SC03_UserName { get; set; }
        public string SC03_Password { get; set; }
        public string SC03_EmpId { get; set; }
        public string SC03_Email { get; set; }
        public string SC03_EngFName { get; set; }
        public string SC03_EngLName { get; set; }
        public string SC03_Status { get; set; }
        /// <summary>
        /// Nullable, so a user row may carry no SC17_SystemID.
        /// </summary>
        public Nullable<int> SC17_SystemID { get; set; }
    }
}
