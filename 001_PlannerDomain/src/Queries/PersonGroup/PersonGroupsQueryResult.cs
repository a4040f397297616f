/*
 * Person group list row with id, name, type name, Cvr, email and contact person names as a string
 * array.
 */
using System;

namespace Planner.Domain.Queries.PersonGroup;

[Serializable]
public class PersonGroupsQueryResult
{
    public Guid PersonGroupId { get; set; }

    public string Name { get; set; }

    public string TypeName { get; set; }

    public string Cvr { get; set; }

    public string Email { get; set; }

    public string[] ContactPersons { get; set; }
}
