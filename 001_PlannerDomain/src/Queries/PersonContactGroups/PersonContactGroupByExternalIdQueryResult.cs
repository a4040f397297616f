/*
 * Carries the contact group id found by external id, set in the constructor and still settable
 * afterwards.
 */
using System;

namespace Planner.Domain.Queries.PersonContactGroups;

[Serializable]
public class PersonContactGroupByExternalIdQueryResult
{
    public PersonContactGroupByExternalIdQueryResult(Guid personContactGroupId)
    {
        PersonContactGroupId = personContactGroupId;
    }

    public Guid PersonContactGroupId { get; set; }
}
