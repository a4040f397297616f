/*
 * Serializable result type that adds no members to PersonDetails, so it carries exactly the
 * inherited fields.
 */
using System;

namespace Planner.Domain.Queries.Person.Results
{
	[Serializable]
	public class PersonF2DetailsQueryResult : PersonDetails
	{
	
	}
}
