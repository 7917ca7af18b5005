/*
 * Work item entity keyed by a Guid, with a description and a creator.
 */
using System;

namespace GraphDiffTest.Model
{
    public class WorkItem
    {
        public Guid Id { get; set; }
        public string Description { get; set; }
        public Person Creator { get; set; }
    }
}
