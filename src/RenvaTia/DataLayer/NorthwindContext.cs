using Microsoft.EntityFrameworkCore;
using RenvaTia.BusinessObject;

namespace RenvaTia.DataLayer
{
    /// <summary>
    /// The Northwind database (tables Categories, Suppliers and Products) through Entity Framework Core on SQLite.
    /// </summary>
    public class NorthwindContext : DbContext
    {
        /// <summary>
        /// The connection string of every NorthwindContext; the program sets it from its configuration when it starts.
        /// </summary>
        public static string ConnectionString { get; set; }

        /// <summary>
        /// The Categories table.
        /// </summary>
        public DbSet<Categories> Categories { get; set; }

        /// <summary>
        /// The Suppliers table.
        /// </summary>
        public DbSet<Suppliers> Suppliers { get; set; }

        /// <summary>
        /// The Products table.
        /// </summary>
        public DbSet<Products> Products { get; set; }

        /// <summary>
        /// Opens the SQLite database that ConnectionString names.
        /// </summary>
        protected override void OnConfiguring(DbContextOptionsBuilder optionsBuilder)
        {
            // ConnectionString is static and read each time a context is configured, so it must be
            // set before the first context is built, as Program does before EnsureCreated.
            optionsBuilder.UseSqlite(ConnectionString);
        }

        /// <summary>
        /// SQLite cannot order by a decimal, so UnitPrice is stored as a REAL.
        /// </summary>
        protected override void OnModelCreating(ModelBuilder modelBuilder)
        {
            // Every read and write of UnitPrice passes through double, and EnsureCreated gives the
            // column that type when it builds a new database.
            modelBuilder.Entity<Products>().Property(p => p.UnitPrice).HasConversion<double?>();
        }
    }
}
