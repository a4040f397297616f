/*
 * Groups the sender's department, address, resource and parent team for merge fields. Each of
 * these starts as null.
 */
namespace Planner.Domain.MergeFields.MergeDtos
{
	[System.Serializable]
	public class SenderMergeDto
	{
		public DepartmentMergeDto Department { get; set; }
		public AddressMergeDto Address { get; set; }
		public SenderResourceMergeDto SenderResource { get; set; }
		public ParentTeamDto ParentTeam { get; set; }
	}
}
