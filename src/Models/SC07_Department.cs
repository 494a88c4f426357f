/*
 * Holds one department with an optional parent department, code, names in two forms, contact and
 * path text, status and location ids.
 */
using System;

namespace FIFTHMVC.Models
{
    public class SC07_Department
    {
        public int SC07_DepartmentId { get; set; }
        /// <summary>
        /// Null when no parent id is set; no check against cycles or missing parents is made here.
        /// </summary>
        public Nullable<int> SC07_ParentDepartmentId { get; set; }
        public string SC07_DepartmentCode { get; set; }
        public Nullable<int> SC07_DepartmentSeq { get; set; }
        public string SC07_DepartmentName { get; set; }
        public string SC07_DepartmentEmail { get; set; }
        public Nullable<int> UpdUser { get; set; }
        public Nullable<System.DateTime> UpdDate { get; set; }
        public string SC07_DepartmentNameEn { get; set; }
        public string SC07_DepartmentIP { get; set; }
        public string SC07_DepartmentPath { get; set; }
        public string SC07_Status { get; set; }
        /// <summary>
        /// The name ends in "ID" while SC03_User uses "Id", so mapping by property name does not
        /// pair them.
        /// </summary>
        public string CM06_ProvinceID { get; set; }
        public string CM05_RegionID { get; set; }
    }
}
