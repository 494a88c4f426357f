namespace FIFTHMVC.Models
{
    using System;
    
    public partial class NT01_NewsVersion
    {
        public int NT01_NewsID { get; set; }
        public string NT01_NewsRefID { get; set; }
        public Nullable<int> NT01_UpdUserID { get; set; }
        public Nullable<System.DateTime> NT01_UpdDate { get; set; }
    }
}
