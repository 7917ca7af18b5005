/*
 * Defines the Entity Framework context for people and work items, and maps their one-to-many link.
 */
using System.Data.Entity;
using GraphDiffTest.Model;

namespace GraphDiffTest
{
    public class GraphDiffTestDbContext : DbContext
    {
        public DbSet<Person> Persons { get; set; }
        public DbSet<WorkItem> WorkItems { get; set; }

        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            base.OnModelCreating(modelBuilder);

            // Each WorkItem requires an owning Person, and deleting a Person deletes its
            // WorkItems; WithRequired names no inverse property.
            modelBuilder.Entity<Person>()
                .HasMany(p => p.WorkItems)
                .WithRequired()
                .WillCascadeOnDelete(true);
        }
    }
}
