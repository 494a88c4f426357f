/*
 * Has the same members as SC04_PageMenu but no shared type, so values must be copied property by
 * property.
 */
namespace FIFTHMVC.Models
{
    public class SC04_PageMenus
    {
        public string SC04_PageId { get; set; }
        /// <summary>
        /// Stored as text, so sorting by it orders "10" ahead of "9".
        /// </summary>
        public string SC04_PageSequence { get; set; }
        public string SC04_PageName { get; set; }
        /// <summary>
        /// A string like SC04_PageId; nothing here verifies the parent entry exists.
        /// </summary>
        public string SC04_ParentPageId { get; set; }
        public string SC04_PagePath { get; set; }
        public string SC04_Authorize { get; set; }
        public string SC04_IsMenu { get; set; }
        public string SC04_AuthorizeCode { get; set; }
        public string SC04_Type { get; set; }
        public string SC04_ImagePath { get; set; }
    }
}
