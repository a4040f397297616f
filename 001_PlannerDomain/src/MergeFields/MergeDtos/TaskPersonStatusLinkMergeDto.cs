/*
 * Merge data for a person's link to a task: role text, participant and applicant flags, age as
 * text and a group description.
 */
using System;

namespace Planner.Domain.MergeFields.MergeDtos
{
	[Serializable]
	public class TaskPersonStatusLinkMergeDto
	{
		public Guid TaskPersonStatusLinkId { get; set; }
		public string PersonRoleType { get; set; }
		public bool IsPersonParticipant { get; set; }
		public bool IsPersonApplicant { get; set; }
		public string Age { get; set; }
		public string TaskGroupDescription { get; set; }
	}
}
