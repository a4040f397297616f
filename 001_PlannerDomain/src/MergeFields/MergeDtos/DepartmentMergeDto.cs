/*
 * Department contact details for merge fields, all held as plain strings.
 */
using System;

namespace Planner.Domain.MergeFields.MergeDtos
{
	[Serializable]
	public class DepartmentMergeDto
	{
		public string Name { get; set; }
		public string Description { get; set; }
		public string EmailAddress { get; set; }
		public string PhoneNumber { get; set; }
	}
}
