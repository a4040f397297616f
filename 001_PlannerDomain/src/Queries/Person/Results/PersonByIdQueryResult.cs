/*
 * Serializable pair of a person status id and a tenant id, set together by the constructor; both
 * properties stay publicly settable afterwards.
 */
using System;

namespace Planner.Domain.Queries.Person.Results
{
	[Serializable]
	public class PersonByIdQueryResult
    {
		public PersonByIdQueryResult(Guid personStatusId, int tenantId)
        {
	        PersonStatusId = personStatusId;
	        TenantId = tenantId;
        }
		public Guid PersonStatusId { get; set; }
		public int TenantId { get; set; }
    }

}
