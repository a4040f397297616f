/*
 * Paged query for relation types within a scope. The constructor hands pageRequest to the
 * PagedQuery base, and only Scope is kept here, with a public setter.
 */
using System;
using Planner.Domain.Enums;
using Planner.Domain.Queries.Base;
using Planner.Domain.Requests.Administration.ColumnEnums;
using Planner.Domain.Requests.Base;

namespace Planner.Domain.Requests.RelationType
{
    [Serializable]
    public class GetRelationTypesQuery : PagedQuery<RelationTypeSortByColumn>
    {
        public GetRelationTypesQuery(RelationTypeScope scope, RelationTypeSortByColumn sortBy,
            PagedRequest<RelationTypeSortByColumn> pageRequest) : base(pageRequest)
        {
            Scope = scope;
        }


        public RelationTypeScope Scope { get; set; }
    }
}
