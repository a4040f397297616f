/*
 * Adds no members to PersonDetails and only gives that data its own serializable type.
 */
using System;

namespace Planner.Domain.Queries.Person.Results;

[Serializable]
public class PersonKmdNexusDetailsQueryResult : PersonDetails
{
}
