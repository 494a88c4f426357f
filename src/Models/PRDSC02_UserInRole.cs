/*
 * Pairs one role id with one user id; both are non-nullable, so a new instance reads 0 and 0.
 */
namespace FIFTHMVC.Models
{
    public class PRDSC02_UserInRole
    {
        public int SC01_RoleId { get; set; }
        public int SC03_UserId { get; set; }
    }
}
