/*
 * Links a Test to a Group with a Date, through TestId and GroupId keys beside their navigation
 * properties.
 */
using System;

namespace TestUp.Models
{
    /// <summary>A test given to a group.</summary>
    public class PendingTest
    {
        public int PendingTestId { get; set; }
        public int TestId { get; set; }
        public virtual Test Test { get; set; }
        public int GroupId { get; set; }
        public virtual Group Group { get; set; }
        public DateTime Date { get; set; }
    }
}
