/*
 * Holds one word text under an integer id.
 */
namespace FIFTHMVC.Models
{
    public class SE01_Word
    {
        public int SE01_WordId { get; set; }
        public string SE01_WordText { get; set; }
    }
}
