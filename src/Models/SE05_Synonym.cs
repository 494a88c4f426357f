/*
 * Pairs a word id with one synonym string.
 */
namespace FIFTHMVC.Models
{
    public class SE05_Synonym
    {
        public int SE01_WordId { get; set; }
        public string SE01_SynonymWord { get; set; }
    }
}
