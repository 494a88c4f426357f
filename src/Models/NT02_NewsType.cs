namespace FIFTHMVC.Models
{
    public partial class NT02_NewsType
    {
        public int NT02_TypeID { get; set; }
        public string NT02_TypeName { get; set; }
        public string NT02_Status { get; set; }
    }
}
