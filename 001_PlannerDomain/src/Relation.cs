/*
 * A serializable relation with a start date, an optional end date and external id, citizen and
 * caseworker comments, and a display flag.
 */
using System;

namespace Planner.Domain
{
    [Serializable]
    public class Relation
    {
        public Guid? RelationExternalId { get; set; }
        public DateTime StartDate { get; set; }
        public DateTime? EndDate { get; set; }
        public string CommentToCitizen { get; set; }
        public string CommentToCaseworker { get; set; }
        public bool ShowRelationInJobnet { get; set; }
    }
}
