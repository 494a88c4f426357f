/*
 * One news category row: an int NT02_TypeID beside a string CategoryID, a code, two titles and a
 * Status.
 */
namespace FIFTHMVC.Models
{
    public partial class VW_ZALNEVIO08_NewsCategory
    {
        public int NT02_TypeID { get; set; }
        public string CategoryID { get; set; }
        public string CategoryCode { get; set; }
        public string CategoryTitle { get; set; }
        public string CategoryTitleEN { get; set; }
        public string Status { get; set; }
    }
}
