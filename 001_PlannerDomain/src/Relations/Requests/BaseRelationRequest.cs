using System;

namespace Planner.Domain.Relations.Requests
{
    /// <summary>
    /// Common relation fields; a relation may refer only to a resource, with no citizen.
    /// </summary>
    [Serializable]
    public class BaseRelationRequest
    {
        #nullable enable
        // The CprNumber and the Person can be optional, a department supports doing relations using Resources only.
        public Guid PersonStatusId { get; set; }
        /// <summary>
        /// Null for relations that use resources only.
        /// </summary>
        public string? CivilRegistrationIdentifier { get; set; }
        public string? PersonName { get; set; }
        public DateTime StartDate { get; set; }
        public DateTime? EndDate { get; set; }
        public string? CommentToCitizen { get; set; }
        public string? CommentToCaseworker { get; set; }
        /// <summary>
        /// Controls whether the relation is shown to the citizen in the external job portal.
        /// </summary>
        public bool ShowRelationInJobnet { get; set; }
        #nullable disable
    }
}
