using System.Collections.Generic;

namespace TestUp.Models
{
    public class Test
    {
        public int TestId { get; set; }
        public string TestName { get; set; }
        public int CourseId { get; set; }
        public virtual Course Course { get; set; }
        /// <summary>The uploaded test, in the XML format of Parsing.cs.</summary>
        public string Content { get; set; }
        public virtual ICollection<PendingTest> PendingTests { get; set; }
    }
}
