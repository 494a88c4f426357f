/*
 * A plain property bag of 32 auto-properties with no validation attributes and no logic, so any
 * rule on these values must be enforced where members are read or written.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace FIFTHMVC.Models
{
    /// <summary>
    /// Member record held in the QUANOMEXEntities context. Holds personal details, login name and
    /// password as plain string properties; sex, postcode, active, country and position fields are
    /// nullable ints, the rest strings.
    /// </summary>
    public class Member
    {
        public string Mem_ID { get; set; }
        public string Mem_TName { get; set; }
        public string Mem_Name { get; set; }
        public string Mem_LName { get; set; }
        public string Mem_TEngName { get; set; }
        public string Mem_EngName { get; set; }
        public string Mem_EngLName { get; set; }
        public Nullable<int> Mem_Sex { get; set; }
        public string Mem_Email { get; set; }
        public string Mem_Username { get; set; }
        public string Mem_Password { get; set; }
        public string Mem_CardID { get; set; }
        public string Mem_Passport { get; set; }
        /// <summary>
        /// Because this is a number, a postcode's leading zeros are not kept, and null means no
        /// postcode.
        /// </summary>
        public Nullable<int> Mem_Postcode { get; set; }
        public string Mem_Nickname { get; set; }
        public string Mem_Tel { get; set; }
        public string Mem_Mobile { get; set; }
        public string Mem_TypeStuff { get; set; }
        public string Mem_Address { get; set; }
        public string Mem_MainDepartmentID { get; set; }
        public string Mem_DepartmentID { get; set; }
        public string Mem_MacAddress { get; set; }
        public string Mem_Nationality { get; set; }
        /// <summary>
        /// Being nullable, null here is distinct from zero, so filters on this field must decide
        /// how to treat a missing value.
        /// </summary>
        public Nullable<int> Mem_Active { get; set; }
        public string Mem_RegionID { get; set; }
        public Nullable<int> Mem_CountryID { get; set; }
        public string Mem_ProvinceID { get; set; }
        public string Mem_AmpurID { get; set; }
        public string Mem_TumbonID { get; set; }
        /// <summary>
        /// Holds the same kind of string id as GroupMember.Group_ID, and nothing in this class
        /// checks that the group exists.
        /// </summary>
        public string Group_ID { get; set; }
        public Nullable<int> TypePos_ID { get; set; }
        public Nullable<int> Pos_ID { get; set; }
    }
}
