/*
 * Merge data for an applicant: names, a nested address, ids and flags. Age is a string, so it is
 * merged as given with no numeric formatting here.
 */
using System;

namespace Planner.Domain.MergeFields.MergeDtos
{
	[Serializable]
	public class ApplicantMergeDto
	{
		public string FullName { get; set; }
		public AddressMergeDto Address { get; set; }
		public string Cpr { get; set; }
		public Guid PersonStatusId { get; set; }
		public string PersonIdentifer { get; set; }
		public string PartyType { get; set; }
		public bool IsParticipant { get; set; }
		public bool HaveCommunicationEnabled { get; set; }
		public string Age { get; set; }
		public string GivenName { get; set; }
	}
}
