/*
 * Database-first context on the FIFTHDBEntities connection string for data fields, keyword
 * mappings and login logs. Because OnModelCreating throws UnintentionalCodeFirstException, the
 * model cannot be built from code-first conventions.
 */
using System.Data.Entity;
using System.Data.Entity.Infrastructure;

namespace FIFTHMVC.Models
{
    public class FIFTHDBEntities : DbContext
    {
        public FIFTHDBEntities()
            : base("name=FIFTHDBEntities")
        {
        }

        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            throw new UnintentionalCodeFirstException();
        }

        public virtual DbSet<tblMETADataField> tblMETADataFields { get; set; }
        public virtual DbSet<tblMETAMapping> tblMETAMappings { get; set; }
        public virtual DbSet<tblLOGLogin> tblLOGLogins { get; set; }
    }
}
