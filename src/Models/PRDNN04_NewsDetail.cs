/*
 * Holds one news record as a flat set of get/set properties with no behavior of its own. The
 * integer NN04_NewsID is the only non-nullable number, so an unassigned record reads it as 0.
 * Every other number, date and status is nullable and starts as null. Other records are referred
 * to only by their integer ids. Nothing in the class checks or resolves those ids.
 */
using System;

namespace FIFTHMVC.Models
{
    public class PRDNN04_NewsDetail
    {
        public int NN04_NewsID { get; set; }
        public Nullable<int> NN01_PointID { get; set; }
        public Nullable<int> NN02_TypeID { get; set; }
        /// <summary>
        /// A nullable byte, so a stored value must lie in 0 to 255; assigning a wider integer needs
        /// an explicit cast, which wraps silently outside a checked context.
        /// </summary>
        public Nullable<byte> NN04_Group { get; set; }
        public string NN04_Topic { get; set; }
        public string NN04_Description { get; set; }
        public string NN04_NewsSource { get; set; }
        public string NN04_NewsFrom { get; set; }
        public Nullable<int> NN03_WriteID { get; set; }
        public Nullable<int> SC03_UserId { get; set; }
        public Nullable<int> NN03_ReporterID { get; set; }
        public Nullable<int> NN03_PhotoID { get; set; }
        public Nullable<System.DateTime> CreateDate { get; set; }
        public string NN04_Activity { get; set; }
        public Nullable<int> NN04_PublicNum { get; set; }
        public Nullable<int> SC07_DepartmentId { get; set; }
        public string NN04_PublicName { get; set; }
        public Nullable<short> NN04_Status { get; set; }
        public string NN04_Keyword { get; set; }
        public Nullable<short> NN04_PointStatus { get; set; }
        /// <summary>
        /// Kept apart from NN04_Description, and nothing here keeps the two strings in agreement
        /// when one changes.
        /// </summary>
        public string NN04_DescriptionText { get; set; }
        public Nullable<short> NN04_VodStatus { get; set; }
        public Nullable<System.DateTime> NN04_DateStatus { get; set; }
        public Nullable<int> NN09_NewsCategoryID { get; set; }
        public Nullable<System.DateTime> NewsDate { get; set; }
        public Nullable<short> NN04_RadioStatus { get; set; }
        public Nullable<short> NN04_TVStatus { get; set; }
        public Nullable<short> NN04_InternetStatus { get; set; }
        public Nullable<int> Vod_ProgramTypeID { get; set; }
        public Nullable<short> NN04_VodHL { get; set; }
    }
}
