/*
 * Flags that choose which related entities a relation lookup pulls in, including deprecated
 * relations; all default to false.
 */
namespace Planner.Domain.Requests
{
    using System;

    [Serializable]
    public class RelationIncludeRequest
    {
        public bool IncludeResource { get; set; }

        public bool IncludePersonStatus { get; set; }

        public bool IncludeRelationType { get; set; }

        public bool IncludeDeprecatedRelations { get; set; }
    }
}
