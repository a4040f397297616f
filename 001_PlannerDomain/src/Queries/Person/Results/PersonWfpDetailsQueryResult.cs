/*
 * Adds nothing to PersonDetails and serves as its own serializable result type.
 */
using System;

namespace Planner.Domain.Queries.Person.Results;

[Serializable]
public class PersonWfpDetailsQueryResult : PersonDetails
{
}
