/*
 * Pairs a URL prefix with the task person status link id.
 */
using System;

namespace Planner.Domain.MergeFields.MergeDtos
{
	[Serializable]
	public class RebookByLinkDto
	{
		public string PrefixUrl { get; set; }

		public Guid TaskPersonStatusLinkId { get; set; }
	}
}
