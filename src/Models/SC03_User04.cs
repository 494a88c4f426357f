/*
 * Repeats the members of SC03_User in the same order up to SC03_UpdDate. It has no password-change
 * fields, no SC17_SystemID and no navigation properties. Any related location, country or system
 * must therefore be looked up by its id property. A value copied from an SC03_User into this class
 * loses the members that are not present here. Code that maps between the two classes property by
 * property has to be changed when either class gains a member.
 */
using System;

namespace FIFTHMVC.Models
{
    public class SC03_User04
    {
        /// <summary>
        /// Non-nullable, so an unassigned instance reads 0.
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
        /// String location ids, compared as text rather than as numbers.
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
        public Nullable<int> SC07_MainDepartmentId { get; set; }
        public string SC03_FullText { get; set; }
        public Nullable<System.DateTime> SC03_RegisterDate { get; set; }
        public string USR_ID { get; set; }
        public string SC03_ContactName { get; set; }
        public string SC03_OtherDepartment { get; set; }
        public string SC03_ZipCode { get; set; }
        /// <summary>
        /// The only location id held as a nullable int instead of a string.
        /// </summary>
        public Nullable<int> CM13_CountryID { get; set; }
        /// <summary>
        /// Kept beside UpdUser and UpdDate; the two pairs are set independently.
        /// </summary>
        public Nullable<int> SC03_UpdUser { get; set; }
        public Nullable<System.DateTime> SC03_UpdDate { get; set; }
    }
}
