/*
 * Name and description of one hardware resource for merge fields.
 */
using System;

namespace Planner.Domain.MergeFields.MergeDtos
{
	[Serializable]
	public class HardwareResourceMergeDto
	{
		public string Name { get; set; }
		public string Description { get; set; }
	}
}
