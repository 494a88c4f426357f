namespace FIFTHMVC.Models
{
	using System.Data.Entity;
	using System.Data.Entity.Infrastructure;

	public partial class NEWSNNTLOGdbEntities : DbContext
	{
		/// <summary>
		/// Connection is read by the name NEWSNNTLOGdbEntities from the configuration file; a
		/// missing entry fails at first use.
		/// </summary>
		public NEWSNNTLOGdbEntities()
			: base("name=NEWSNNTLOGdbEntities")
		{
		}

		protected override void OnModelCreating(DbModelBuilder modelBuilder)
		{
			// Throwing here stops code-first model building, so the context must run with a
			// model-first or database-first connection string that carries its own mapping.
			throw new UnintentionalCodeFirstException();
		}

		/// <summary>
		/// This set and JALVIVIKEntities.sysdiagrams use the same entity class, so the two contexts
		/// share that mapping.
		/// </summary>
		public virtual DbSet<sysdiagram> sysdiagrams { get; set; }
		public virtual DbSet<tblLOGLogin> tblLOGLogins { get; set; }
		public virtual DbSet<tblSystem> tblSystems { get; set; }
	}
}
