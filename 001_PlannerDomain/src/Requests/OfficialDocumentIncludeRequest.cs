/*
 * One flag chooses whether official documents come with their interview deadlines, next to an
 * IncludeDeleted flag. Both are false by default.
 */
using System;
namespace Planner.Domain.Requests
{
    /// <summary>
    /// Request class for including stuff in the official document object
    /// </summary>
    [Serializable]
    public class OfficialDocumentIncludeRequest
    {
        public Boolean IncludeInterviewDeadlines { get; set; }
        public Boolean IncludeDeleted { get; set; }
    }
}
