/*
 * Holds the widest user record here: identity and names in two languages, login data, contact
 * details, location ids, department and branch ids, and password-change tracking. Location ids
 * from region down to tumbon are strings, while the country id is a nullable int. SC03_User04 and
 * SC03_Users repeat most of these members. Nothing shared ties those classes together, so adding a
 * column here does not change them. The navigation properties at the end start as null, because
 * the class has no constructor that fills them.
 */
using System;

namespace FIFTHMVC.Models
{
    public class SC03_User
    {
        /// <summary>
        /// The only non-nullable int, so an unassigned user reads 0.
        /// </summary>
        public int SC03_UserId { get; set; }
        public Nullable<int> SC03_HeadUserId { get; set; }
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
        public string SC03_EmpId { get; set; }
        public string SC03_NickName { get; set; }
        public string SC03_RefId { get; set; }
        public string SC03_PicFile { get; set; }
        public string SC03_Token { get; set; }
        public Nullable<int> UpdUser { get; set; }
        public Nullable<System.DateTime> UpdDate { get; set; }
        /// <summary>
        /// The four location ids are strings, so comparisons against them are text comparisons:
        /// "05" and "5" do not match.
        /// </summary>
        public string CM05_RegionId { get; set; }
        public string CM06_ProvinceId { get; set; }
        public string CM07_AmpurId { get; set; }
        public string CM08_TumbonId { get; set; }
        public Nullable<int> SC06_BranchId { get; set; }
        public Nullable<int> SC07_DepartmentId { get; set; }
        public string SC03_Status { get; set; }
        public string SC03_MacAddress { get; set; }
        public Nullable<int> JALVIVIK_USERID { get; set; }
        public string JALVIVIK_PWD { get; set; }
        public string TN_USERID { get; set; }
        public string TN_PWD { get; set; }
        public string SC03_Tel { get; set; }
        public Nullable<int> TN_ROLE { get; set; }
        public string SC03_PhoneOffice { get; set; }
        public string SC03_Address { get; set; }
        public string SC03_Career { get; set; }
        public string SC03_PositionType { get; set; }
        public string SC03_Position { get; set; }
        public string SC03_IDCard { get; set; }
        /// <summary>
        /// A second department id beside SC07_DepartmentId; the two are independent and may differ.
        /// </summary>
        public Nullable<int> SC07_MainDepartmentId { get; set; }
        public string SC03_FullText { get; set; }
        public Nullable<System.DateTime> SC03_RegisterDate { get; set; }
        public string USR_ID { get; set; }
        public string SC03_ContactName { get; set; }
        public string SC03_OtherDepartment { get; set; }
        public string SC03_ZipCode { get; set; }
        public Nullable<int> CM13_CountryID { get; set; }
        /// <summary>
        /// A second pair of update fields beside UpdUser and UpdDate; setting one pair leaves the
        /// other unchanged.
        /// </summary>
        public Nullable<int> SC03_UpdUser { get; set; }
        public Nullable<System.DateTime> SC03_UpdDate { get; set; }
        public Nullable<System.DateTime> SC03_LastChangePassword { get; set; }
        /// <summary>
        /// Nullable bool, so there are three states: true, false and null when never set.
        /// </summary>
        public Nullable<bool> SC03_NotifyChangePassword { get; set; }
        public Nullable<int> SC17_SystemID { get; set; }
    
        /// <summary>
        /// These navigation properties are separate from the matching id properties above;
        /// assigning one side does not change the other.
        /// </summary>
        public virtual CH01_Member CH01_Member { get; set; }
        public virtual CM05_Region CM05_Region { get; set; }
        public virtual CM06_Province CM06_Province { get; set; }
        public virtual CM07_Ampur CM07_Ampur { get; set; }
        public virtual CM08_Tumbon CM08_Tumbon { get; set; }
        public virtual CM13_Country CM13_Country { get; set; }
        public virtual SC17_System SC17_System { get; set; }
    }
}
