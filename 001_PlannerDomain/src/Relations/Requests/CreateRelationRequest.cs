/*
 * Input for creating a relation: adds the required RelationTypeId to the shared base fields, plus
 * optional resource references by Guid, external id string and organisation Guid.
 */
using System;

namespace Planner.Domain.Relations.Requests
{
    [Serializable]
    public class CreateRelationRequest : BaseRelationRequest
    {
        public Guid RelationTypeId { get; set; }
        #nullable enable
        public Guid? ResourceId { get; set; }
        public string? ResourceExternalId { get; set; }
        public Guid? FkOrganisationResourceUuid { get; set; }
        #nullable disable
    }
}
