using System;
namespace Planner.Domain.Requests
{
    /// <summary>
    /// Request class for including stuff in the external user object
    /// </summary>
    [Serializable]
    public class ExternalUserIncludeRequest
    {
        /// <summary>
        /// Include all that has to do with logging external user revisions
        /// </summary>
        public Boolean IncludeRevisionLogUser { get; set; }
    }
}
