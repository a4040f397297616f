/*
 * Lookup record pairing a numeric revision log type id with its name.
 */
using System;

namespace Planner.Domain.RevisionLog
{
    [Serializable]
    public class RevisionLogType
    {
        public int RevisionLogTypeId { get; set; }
        public string Name { get; set; }
    }
}
