/*
 * Tests a GraphDiffTestDbContext against the file graphdifftest.db, which each test starts without
 * because xUnit builds a new instance per test and the constructor deletes it. CreateAndSave
 * builds the schema from schema.sql, then stores two persons who split the three shared work items
 * two to one.
 */
using System;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.IO;
using System.Linq;
using GraphDiffTest.Model;
using Xunit;

namespace GraphDiffTest.Tests
{
    public class GraphDiffTestTests
    {
        private readonly Guid firstId = Guid.NewGuid();
        private readonly WorkItem[] items =
        {
            new WorkItem { Id = Guid.NewGuid() }, new WorkItem { Id = Guid.NewGuid() }, new WorkItem { Id = Guid.NewGuid() }
        };

        public GraphDiffTestTests()
        {
            // File.Delete does not throw when the file is absent, so a fresh checkout passes.
            File.Delete("graphdifftest.db");
        }

        private void CreateAndSave()
        {
            using (var context = new GraphDiffTestDbContext())
            {
                context.Database.ExecuteSqlCommand(File.ReadAllText("schema.sql"));
                context.Persons.Add(new Person { Id = firstId, WorkItems = items.Take(2).ToList() });
                context.Persons.Add(new Person { Id = Guid.NewGuid(), WorkItems = items.Skip(2).ToList() });
                context.SaveChanges();
            }
        }

        [Fact]
        public void MainReturnsWithoutMakingTheDatabase()
        {
            // Main is static, so Invoke takes a null target and an empty argument array.
            typeof(GraphDiffTestDbContext).Assembly.EntryPoint.Invoke(null, new object[] { new string[0] });
            Assert.False(File.Exists("graphdifftest.db"));
        }

        [Fact]
        public void PersonsAreStoredWithTheirWorkItems()
        {
            CreateAndSave();
            using (var context = new GraphDiffTestDbContext())
            {
                // Strict equivalence compares the loaded work items member by member with the
                // first two items.
                Assert.Equivalent(items.Take(2), context.Persons.Include(p => p.WorkItems).Single(p => p.Id == firstId).WorkItems, true);
            }
        }

        [Fact]
        public void DeletingAPersonDeletesOnlyTheirWorkItems()
        {
            CreateAndSave();
            using (var context = new GraphDiffTestDbContext())
            {
                context.Persons.Remove(context.Persons.Find(firstId));
                context.SaveChanges();
                // Single succeeds only if both of the first person's work items were deleted with
                // them, leaving items[2].
                Assert.Equal(items[2].Id, context.WorkItems.Single().Id);
                context.WorkItems.Add(new WorkItem());
                // A work item added with no person is expected to make SaveChanges fail.
                Assert.Throws<DbUpdateException>(() => context.SaveChanges());
            }
        }
    }
}
