using System.IO;
using Xunit;

namespace GraphDiffTest.Tests
{
    public class GraphDiffTestTests
    {
        [Fact]
        public void MainReturnsWithoutMakingTheDatabase()
        {
            File.Delete("graphdifftest.db");
            typeof(GraphDiffTestDbContext).Assembly.EntryPoint.Invoke(null, new object[] { new string[0] });
            Assert.False(File.Exists("graphdifftest.db"));
        }
    }
}
