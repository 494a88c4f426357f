/*
 * Describes one page or menu entry entirely in strings, including its sequence and its parent page
 * id.
 */
namespace FIFTHMVC.Models
{
    public class SC04_PageMenu
    {
        public string SC04_PageId { get; set; }
        /// <summary>
        /// A string, so an ordinal sort puts "10" before "9".
        /// </summary>
        public string SC04_PageSequence { get; set; }
        public string SC04_PageName { get; set; }
        /// <summary>
        /// The same type as SC04_PageId; no check that such a page exists.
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
