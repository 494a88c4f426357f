namespace FIFTHMVC.Models
{
    public partial class NT05_Policy
    {
        public int NT05_PolicyID { get; set; }
        public string NT05_PolicyName { get; set; }
        public string NT05_Status { get; set; }
    }
}
