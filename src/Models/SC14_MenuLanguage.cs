/*
 * Gives a page name for one page id in one language.
 */
namespace FIFTHMVC.Models
{
    public class SC14_MenuLanguage
    {
        public string SC04_PageId { get; set; }
        public string SC14_Language { get; set; }
        public string SC14_PageName { get; set; }
    }
}
