/*
 * Serializable row for one meeting in a person's meeting list. It carries the task id, number,
 * type and variant, the start Date and EndDate, and the status name with its localization key and
 * id. It also holds the task-person link id and flags for common and frozen meetings.
 */
using System;

namespace Planner.Domain.Queries.Person.Results
{
	[Serializable]
	public class GetPersonMeetingsQueryResult
	{
		public Guid TaskId { get; set; }
		public string TaskNumber { get; set; }
		public string TaskType { get; set; }
		public string TaskTypeVariant { get; set; }
		public DateTime Date { get; set; }
		public string TaskStatusName { get; set; }
		public string StatusLocalizationKey { get; set; }
		public Guid TaskStatusId { get; set; }
		public Guid TaskPersonStatusLinkId { get; set; }
		public bool IsCommonMeeting { get; set; }
		/// <summary>
		/// Nullable, so a meeting row can have no task group id.
		/// </summary>
		public Guid? TaskGroupId { get; set; }
		public DateTime EndDate { get; set; }
		public string Title { get; set; }
		public bool IsFrozen { get; set; }
	}
}
