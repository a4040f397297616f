/*
 * Settable update for a relation identified by its external Guid. It holds the person status, the
 * department, an optional numeric relation type, a date range and a user log.
 */
using System;
using Planner.Domain.Log;

namespace Planner.Domain.Requests.Quadaza
{
    [Serializable]
    public class UpdateRelationRequest
    {
        public Guid PersonStatusId { get; set; }
        public Guid DepartmentId { get; set; }
        public Guid RelationExternalId { get; set; }
        public int? RelationTypeId { get; set; }
        public DateTime StartDate { get; set; }
        public DateTime? EndDate { get; set; }
        public UserLog UserLog { get; set; }
    }
}
