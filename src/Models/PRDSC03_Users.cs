/*
 * Holds one user row as plain get/set properties. It has a non-nullable integer SC03_UserId and
 * nullable integer ids for a head user, branch and department. The remaining members are name,
 * contact, login and status text. It has fewer members than SC03_User and no navigation
 * properties, so related rows can only be reached by looking up these ids elsewhere.
 */
using System;

namespace FIFTHMVC.Models
{
    public class PRDSC03_Users
    {
        public int SC03_UserId { get; set; }
        /// <summary>
        /// Null when unset, which stays distinct from a real id of 0.
        /// </summary>
        public Nullable<int> SC03_HeadUserId { get; set; }
        public Nullable<int> SC06_BranchId { get; set; }
        public Nullable<int> SC07_DepartmentId { get; set; }
        public string SC03_TName { get; set; }
        public string SC03_FName { get; set; }
        public string SC03_LName { get; set; }
        public string SC03_EngTName { get; set; }
        public string SC03_EngFName { get; set; }
        public string SC03_EngLName { get; set; }
        public string SC03_Gender { get; set; }
        public string SC03_Email { get; set; }
        public string SC03_UserName { get; set; }
        public string SC03_Password { get; set; }
        public string SC03_Status { get; set; }
        public string SC03_RefId { get; set; }
        public string SC03_PicFile { get; set; }
        public Nullable<int> UpdUser { get; set; }
        public Nullable<System.DateTime> UpdDate { get; set; }
        public string SC03_EmpId { get; set; }
        public string SC03_NickName { get; set; }
        public string SC03_Token { get; set; }
        public string CM06_ProvinceId { get; set; }
    }
}
