namespace FIFTHMVC.Models
{
    public partial class VW_ZALNEVIO09_NewsCategorySub
    {
        public int NT03_SubTypeID { get; set; }
        /// <summary>
        /// CategoryID shares its name and string type with the one in VW_ZALNEVIO08_NewsCategory.
        /// </summary>
        public string CategoryID { get; set; }
        public string CategorySubID { get; set; }
        public string CategorySubTitle { get; set; }
        public string CategorySubTitleEN { get; set; }
    }
}
