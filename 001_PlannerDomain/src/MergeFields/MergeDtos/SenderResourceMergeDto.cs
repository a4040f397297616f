/*
 * Contact details of the sending resource for merge fields: name, email, initials, phone, a link
 * and a description.
 */
using System;
namespace Planner.Domain.MergeFields.MergeDtos
{
	[Serializable]
	public class SenderResourceMergeDto
	{
		public string Name { get; set; }
		public string EmailAddress { get; set; }
		public string Initials { get; set; }
		public string PhoneNumber { get; set; }
		public string WebexLink { get; set; }
		public string Description { get; set; }
	}
}
