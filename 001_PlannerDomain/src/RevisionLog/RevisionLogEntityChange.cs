/*
 * One property change within a revision log entity, with the before and after values held as
 * strings.
 */
using System;

namespace Planner.Domain.RevisionLog
{
    [Serializable]
    public class RevisionLogEntityChange
    {
        public string PropertyName { get; set; }
        public string ChangedFrom { get; set; }
        public string ChangedTo { get; set; }
    }
}
