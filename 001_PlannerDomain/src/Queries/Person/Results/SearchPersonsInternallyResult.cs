/*
 * Internal person search hit: status id, name, protected address flag, registration identifier and
 * a role list that is null unless set.
 */
using System.Collections.Generic;
using System;

namespace Planner.Domain.Queries.Person.Results;

[Serializable]
public class SearchPersonsInternallyResult
{
    public Guid PersonStatusId { get; set; }
    public string PersonName { get; set; }
    public bool HasProtectedAddress { get; set; }
    public string CivilRegistrationIdentifier { get; set; }
    public List<PersonGroupPersonStatusLinkRoleType> Roles { get; set; }
}
