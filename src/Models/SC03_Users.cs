/*
 * Repeats the members of SC03_User04 up to USR_ID. It has no contact name, other department, zip
 * code or country id, and no second update pair. There are no navigation properties, so related
 * rows can only be reached through their id properties. Copying from either wider user class into
 * this one drops the members that are absent here. There is no shared base type, so each class
 * changes on its own.
 */
using System;

namespace FIFTHMVC.Models
{
    public class SC03_Users
    {
        /// <summary>
        /// Non-nullable int; defaults to 0 when not assigned.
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
        /// Location ids are strings, so "05" and "5" count as different values.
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
        /// Independent of SC07_DepartmentId; nothing here keeps the two department ids consistent.
        /// </summary>
        public Nullable<int> SC07_MainDepartmentId { get; set; }
        public string SC03_FullText { get; set; }
        public Nullable<System.DateTime> SC03_RegisterDate { get; set; }
        public string USR_ID { get; set; }
    }
}
