/*
 * Flags that choose whether a revision-log user lookup also loads the person, the external user or
 * the person group.
 */
namespace Planner.Domain.Requests
{
    using System;

    [Serializable]
    public class RevisionLogUserIncludeRequest
    {
        public bool IncludePerson { get; set; }

        public bool IncludeExternalUser { get; set; }

        public bool IncludePersonGroup { get; set; }
    }
}
