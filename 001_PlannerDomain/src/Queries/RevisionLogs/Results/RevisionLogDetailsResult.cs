/*
 * Serializable flat row for one revision log entry: its date, user, log type and description, and
 * the affected citizen. It also holds department, resource, template, info screen, reception queue
 * and district names, plus optional deadline, task order and task time fields.
 */
using System;

namespace Planner.Domain.Queries.RevisionLogs.Results
{
	[Serializable]
	public class RevisionLogDetailsResult
	{
		/// <summary>
		/// This id is a string, unlike the Guid ids used in most other results.
		/// </summary>
		public string RevisionLogId { get; set; }
		public DateTime Date { get; set; }
		public string User { get; set; }
		public string CitizenName { get; set; }
		public string LogType { get; set; }
		public string Description { get; set; }
		public string DepartmentName { get; set; }
		public string Resource { get; set; }
		public string ResourceEmail { get; set; }
		public string TemplateName { get; set; }
		public string CreatedBy { get; set; }
		public string InfoScreenName { get; set; }
		public string ReceptionQueueName { get; set; }
		public string DistrictName { get; set; }
		public DateTime? Deadline { get; set; }
		public string DeadlineType { get; set; }
		public string TaskNumber { get; set; }
		public string CivilRegistrationIdentifier { get; set; }
		public Guid? TaskOrderId { get; set; }
		/// <summary>
		/// The from and to task times are held as strings, so they keep whatever text form they are
		/// given when set.
		/// </summary>
		public string TaskStartTimeFrom { get; set; }
		public string TaskEndTimeFrom { get; set; }
		public string TaskStartTimeTo { get; set; }
		public string TaskEndTimeTo { get; set; }
	}
}
