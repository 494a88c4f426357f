using System.Data.Entity;
using System.Data.Entity.Infrastructure;

namespace FIFTHMVC.Models
{
    /// <summary>
    /// Database-first context for member and group records, set up from the QUANOMEXEntities
    /// connection string.
    /// </summary>
    public class QUANOMEXEntities : DbContext
    {
        public QUANOMEXEntities()
            : base("name=QUANOMEXEntities")
        {
        }

        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            // Same guard as FIFTHDBEntities: the model must come from the database mapping.
            throw new UnintentionalCodeFirstException();
        }

        public virtual DbSet<GroupMember> GroupMembers { get; set; }
        public virtual DbSet<Member> Members { get; set; }
    }
}
