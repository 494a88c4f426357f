/*
 * Has the same members as SC05_PageAuthorize, with no shared type, so changes to one do not reach
 * the other.
 */
namespace FIFTHMVC.Models
{
    public class SC05_PageAuthorize2
    {
        public int SC01_RoleId { get; set; }
        public string SC04_PageId { get; set; }
        public string SC05_AutAdd { get; set; }
        public string SC05_AutUpdate { get; set; }
        public string SC05_AutDelete { get; set; }
        public string SC05_AutSuperUser { get; set; }
        /// <summary>
        /// Non-nullable int, so it reads 0 when never assigned.
        /// </summary>
        public int SC07_DepartmentId { get; set; }
    }
}
