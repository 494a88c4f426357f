namespace FIFTHMVC.Models
{
    using System;
    
    public partial class NT03_NewsSubType
    {
        public int NT03_SubTypeID { get; set; }
        public Nullable<int> NT02_TypeID { get; set; }
        public string NT03_SubTypeName { get; set; }
        public string NT03_Status { get; set; }
    }
}
