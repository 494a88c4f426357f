namespace FIFTHMVC.Models
{
    public partial class NT08_PublicType
    {
        public int NT08_PubTypeID { get; set; }
        public string NT08_PubTypeName { get; set; }
    }
}
