/*
 * Merge data for one party on a task: names, identifiers, role text, age as text and a nested
 * address. The participant, applicant and communication flags are independent, so any combination
 * can be set.
 */
using System;

namespace Planner.Domain.MergeFields.MergeDtos
{
	[Serializable]
	public class PartyTypeMergeDto
	{
		public string FullName { get; set; }
		public string FirstName { get; set; }
		public string PersonIdentifer { get; set; }
		public string CivilRegistrationIdentifer { get; set; }
		public string PartyType { get; set; }
		public bool IsParticipating { get; set; }
		public bool IsApplicant { get; set; }
		public bool HasCommunication { get; set; }
		public string Age { get; set; }
		public AddressMergeDto Address { get; set; }
		public Guid PersonStatusId { get; set; }
	}
}
