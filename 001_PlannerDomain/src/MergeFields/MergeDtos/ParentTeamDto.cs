/*
 * Parent team name, phone and nested address, which reuses the address formatting helpers.
 */
using System;

namespace Planner.Domain.MergeFields.MergeDtos
{
	[Serializable]
	public class ParentTeamDto
	{
		public string Name { get; set; }
		public string PhoneNumber { get; set; }
		public AddressMergeDto Address { get; set; }
	}
}
