/*
 * Configures Code First migrations for the context with automatic migrations off, so schema
 * changes need explicit migrations; seeding adds nothing.
 */
using System.Data.Entity.Migrations;

namespace GraphDiffTest.Migrations
{
    internal sealed class Configuration : DbMigrationsConfiguration<GraphDiffTestDbContext>
    {
        public Configuration()
        {
            AutomaticMigrationsEnabled = false;
        }

        protected override void Seed(GraphDiffTestDbContext context)
        {
        }
    }
}
