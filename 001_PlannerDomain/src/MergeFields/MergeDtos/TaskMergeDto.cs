/*
 * Merge data for one task: times, names, links, a nested address, recurrence, reception, payment
 * and person objects, and arrays of external links and hardware resources. Nested objects and
 * arrays start as null, except Person.
 */
using Planner.Domain.Enums;
using System;

namespace Planner.Domain.MergeFields.MergeDtos
{
	[Serializable]
	public class TaskMergeDto
	{
		public string BookingMessageForCaseworker { get; set; }
		public string MessageForCaseWorker { get; set; }
		public string Name { get; set; }
		public string Description { get; set; }
		/// <summary>
		/// Non-nullable, so an unset start or end time is DateTime.MinValue.
		/// </summary>
		public DateTime StartTime { get; set; }
		public DateTime EndTime { get; set; }
		public string TaskNumber { get; set; }
		public string TaskTypeName { get; set; }
		public TaskTypeExternaLinksMergeDto[] TaskTypeExternalLinks { get; set; }
		public string InterviewContactPhoneNumber { get; set; }
		public string VideoConferenceLink { get; set; }
		public string VideoConferenceLinkForCaseworker { get; set; }
		public bool IsCancellationPossible { get; set; }
		public string CancellationLink { get; set; }
		public string TaskPersonGroupName { get; set; }
		public Guid DepartmentId { get; set; }
		public ServiceProviderEnum ServiceProvider { get; set; }
		public HardwareResourceMergeDto[] HardwareResources { get; set; }
		public string ParticipantGivenNames { get; set; }
		public string ParticipantFullNames { get; set; }
		public AddressMergeDto MeetingAddress { get; set; }
		public TaskRecurrenceMergeDto TaskRecurrence { get; set; }
		public ReceptionMergeDto Reception { get; set; }
		public TaskPaymentTransactionMergeDto TaskPaymentTransaction { get; set; }
		/// <summary>
		/// Initialised to an empty link object, so reading Person fields never meets a null unless
		/// null is assigned. The other nested members have no such default.
		/// </summary>
		public TaskPersonStatusLinkMergeDto Person { get; set; } = new TaskPersonStatusLinkMergeDto();
		public string CancellationNote { get; set; }
		public RebookByLinkDto RebookByLink { get; set; }
	}
}
