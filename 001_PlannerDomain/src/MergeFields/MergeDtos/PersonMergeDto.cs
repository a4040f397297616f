/*
 * Merge data for a person: name parts, identifiers, a QR code string, and nested deadlines and
 * address objects, both of which stay null until assigned.
 */
using System;

namespace Planner.Domain.MergeFields.MergeDtos
{
	[Serializable]
	public class PersonMergeDto
	{
		public string CivilRegistrationIdentifierQRCode { get; set; }
		public string GivenName { get; set; }
		public string MiddleName { get; set; }
		public string SurName { get; set; }
		public string PersonIdentifer { get; set; }
		public string CivilRegistrationIdentifer { get; set; }
		public DeadlinesMergeDto Deadlines { get; set; }
		public AddressMergeDto Address { get; set; }
	}
}
