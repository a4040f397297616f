/*
 * Identifies a person by status id, with an optional civil registration identifier.
 */
using System;

namespace Planner.Domain.Requests.Quadaza
{
    [Serializable]
    public class RelationDataRequest
    {
        #nullable enable
        public string? CivilRegistrationIdentifier { get; set; }
        public Guid PersonStatusId { get; set; }
        #nullable disable
    }
}
