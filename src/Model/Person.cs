/*
 * Person entity keyed by a Guid, owning work items that are removed when it is deleted.
 */
using System;
using System.Collections.Generic;

namespace GraphDiffTest.Model
{
    public class Person
    {
        public Guid Id { get; set; }
        public string Name { get; set; }
        public ICollection<WorkItem> WorkItems { get; set; }
    }
}
