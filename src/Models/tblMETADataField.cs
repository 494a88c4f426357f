/*
 * Entity for a data field record, paired through MetadataType with a nested class whose attributes
 * MVC applies to the entity's properties by name. Those attributes give Thai display labels, make
 * Title required and add a remote check on Title.
 */
namespace FIFTHMVC.Models
{
    using System.Web;
    using System.ComponentModel.DataAnnotations;

    [MetadataType(typeof(Metadata))]
    public partial class tblMETADataField
    {
        public string SysId { get; set; }
        public string Title { get; set; }
        public string Description { get; set; }
        public bool isActive { get; set; }
        public string CreatedQuoteSysId { get; set; }
        public System.Nullable<System.DateTime> CreatedDateTime { get; set; }
        public string LastModifiedQuoteSysId { get; set; }
        public System.Nullable<System.DateTime> LastModifiedDateTime { get; set; }

        /// <summary>
        /// Only the names count here. The string types differ from the entity's bool and DateTime?
        /// properties, since these members exist just to carry attributes.
        /// </summary>
        private sealed class Metadata
        {
            /// <summary>
            /// Title must be non-empty. The client also calls the CheckExists action of the
            /// DataField controller in the workspaces area, sending SysId along with the title.
            /// </summary>
            [Required(ErrorMessage = "กรุณาระบุชื่อคำขยาย")]
            [System.Web.Mvc.Remote("CheckExists", "DataField", "workspaces", AdditionalFields = "SysId")]
            [Display(Name = "ชื่อคำขยาย")]
            public string Title { get; set; }

            [Display(Name = "รายละเอียด")]
            public string Description { get; set; }

            [Display(Name = "สถานะการใช้งาน")]
            public string isActive { get; set; }

            [Display(Name = "สร้างโดย")]
            public string CreatedQuoteSysId { get; set; }

            [Display(Name = "สร้างเมื่อ")]
            public string CreatedDateTime { get; set; }

            [Display(Name = "แก้ไขล่าสุดโดย")]
            public string LastModifiedQuoteSysId { get; set; }

            [Display(Name = "แก้ไขล่าสุดเมื่อ")]
            public string LastModifiedDateTime { get; set; }
        }

    }
}
