namespace FIFTHMVC.Models
{
    using System;
    
    public partial class NT01_News
    {
        public string NT01_NewsID { get; set; }
        public string NT01_NewsTitle { get; set; }
        public string NT01_NewsDesc { get; set; }
        public Nullable<System.DateTime> NT01_NewsDate { get; set; }
        public Nullable<int> NT01_ReporterID { get; set; }
        public Nullable<int> NT01_ReWriteID { get; set; }
        public Nullable<int> NT01_EditorID { get; set; }
        public string NT01_FullText { get; set; }
        public Nullable<int> NT02_TypeID { get; set; }
        public Nullable<int> NT03_SubTypeID { get; set; }
        public Nullable<int> NT05_PolicyID { get; set; }
        public Nullable<int> NT08_PubTypeID { get; set; }
        public Nullable<int> SC07_DepartmentId { get; set; }
        public string NT01_EngMode { get; set; }
    }
}
