/*
 * Program entry point whose Main does nothing and ignores its arguments.
 */
using System.Data.Entity;
using GraphDiffTest.Model;

namespace GraphDiffTest
{
    internal class Program
    {
        private static void Main(string[] args)
        {
         
        }
    }
}
