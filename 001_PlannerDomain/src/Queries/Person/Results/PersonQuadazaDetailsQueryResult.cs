/*
 * Serializable person details result that extends PersonDetails with job center, contact group,
 * category, profession and unemployment fund fields.
 */
using System;

namespace Planner.Domain.Queries.Person.Results
{
	[Serializable]
	public class PersonQuadazaDetailsQueryResult : PersonDetails
	{
		public string JobCenter { get; set; }
		public string ContactGroup { get; set; }
		public string PersonCategory { get; set; }
		public string Profession { get; set; }
		public string UnemploymentFund { get; set; }	
		/// <summary>
		/// Nullable bool, so an unset value stays distinct from an explicit true or false choice;
		/// the same holds for the first-meeting variant below.
		/// </summary>
		public bool? CommonMeetingWithUnemploymentFundCitizenChoice { get; set; }
		public bool? CommonMeetingWithUnemploymentFundCitizenFirstMeetingChoice { get; set; }
		public string UnemploymentFundBranch { get; set; }
	}
}
