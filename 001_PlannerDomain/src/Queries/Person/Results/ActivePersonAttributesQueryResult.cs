/*
 * Serializable flat row for one person status attribute link: the link id, the attribute name and
 * group name, who created it, and an IsWfpAttribute flag.
 */
using System;

namespace Planner.Domain.Queries.Person.Results
{
	[Serializable]
	public class ActivePersonAttributesQueryResult
	{
		public Guid PersonStatusAttributeLinkId { get; set; }
		public string AttributeName { get; set; }
		public string AttributeGroupName { get; set; }
		public string CreatedBy { get; set; }
		public bool IsWfpAttribute { get; set; }
	}
}
