/*
 * Grants one role rights on one page per department, with each right held as a string flag.
 */
namespace FIFTHMVC.Models
{
    public class SC05_PageAuthorize
    {
        public int SC01_RoleId { get; set; }
        public string SC04_PageId { get; set; }
        public string SC05_AutAdd { get; set; }
        public string SC05_AutUpdate { get; set; }
        public string SC05_AutDelete { get; set; }
        public string SC05_AutSuperUser { get; set; }
        /// <summary>
        /// Non-nullable here, unlike in the user classes, so an unset value reads 0.
        /// </summary>
        public int SC07_DepartmentId { get; set; }
    }
}
