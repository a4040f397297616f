/*
 * Reception name with a nested address for merge fields.
 */
namespace Planner.Domain.MergeFields.MergeDtos
{
	[System.Serializable]
	public class ReceptionMergeDto
	{
		public string Name { get; set; }
		public AddressMergeDto Address { get; set; }
	}
}
