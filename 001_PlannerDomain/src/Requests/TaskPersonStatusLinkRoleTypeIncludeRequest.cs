/*
 * Flags that choose whether role-type lookups include deleted role types and their external system
 * links.
 */
using System;

namespace Planner.Domain.Requests
{
    [Serializable]
    public class TaskPersonStatusLinkRoleTypeIncludeRequest
    {
        public bool IncludeDeleted { get; set; }
        public bool IncludeTaskPersonStatusLinkRoleTypeExternalSystemLinks { get; set; }
    }
}
