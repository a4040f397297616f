/*
 * Serializable person record that extends ContactDetails with name parts, a civil registration
 * identifier and an integer CprStatus. It also holds a street, zip code, city and municipality, a
 * list of CVR strings, an external participant id, an address protection flag and an online user
 * name. The three person details query results derive from it.
 */
using System;
using System.Collections.Generic;

namespace Planner.Domain.Queries.Person.Results
{
	[Serializable]
	public class PersonDetails : ContactDetails
	{
		public string GivenName { get; set; }
		public string MiddleName { get; set; }
		public string SurName { get; set; }
		public string CivilRegistrationIdentifier { get; set; }
		public int CprStatus { get; set; }
	
		public string AddressStreet { get; set; }
		public string ZipCode { get; set; }
		public string CityName { get; set; }
		public string Municipality { get; set; }
		/// <summary>
		/// Not initialized, so it is null until a caller assigns a list.
		/// </summary>
		public List<string> CvrList { get; set; }
		public string ExternalAuthorityParticipantId { get; set; }
		public bool IsAddressProtected { get; set; }
		public string OnlineUserName { get; set; }
	}
}
