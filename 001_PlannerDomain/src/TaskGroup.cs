/*
 * Describes a group of bookable tasks and the rules for booking them: capacity, booking windows
 * and deadlines, cancellation and rebooking, payment, online, single or series booking, and links
 * to its tasks, durations, rules and availabilities. Most members are plain settings, and a few
 * computed properties derive values from them. DefaultDuration comes from the TaskGroupDurations
 * entry marked as default, and DefaultTotalDuration adds ReportTime to it. LastBookableDate comes
 * from DaysInFuture and EndDate, and the group's kind comes from TaskFormId. The constructor and
 * initializers create only some of the collections, so the others are null until assigned.
 */
using System.Collections.Generic;
using System.Linq;
using Planner.Domain.Capacity;
using Planner.Domain.Constants;
using Planner.Domain.Enums;

namespace Planner.Domain;

using global::System;

[Serializable]
public class TaskGroup
{
   public System.Guid Id { get; set; }
   public System.Guid DepartmentId { get; set; }
   public System.DateTime StartDate { get; set; }
   public string Name { get; set; }
   public string Description { get; set; }
   public System.Guid TaskTypeId { get; set; }
   public TaskType TaskType { get; set; }
   public System.Guid? TaskTypeVariantId { get; set; }
   public int CapacityMin { get; set; }
   public int CapacityMax { get; set; }
   public bool IsBookableOnline { get; set; }
   public System.DateTime StartBookingDate { get; set; }
   public System.Nullable<bool> ShowCaseWorkerName { get; set; }
   public bool ClosedForBooking { get; set; }
   public int TaskOrderDeadlineFromDays { get; set; }
   public System.Nullable<int> TaskOrderDeadlineToDays { get; set; }
   public bool IsDeleted { get; set; }
   public string CreatedBy { get; set; }
   public System.DateTime CreationTime { get; set; }
   public string ChangedBy { get; set; }
   public System.Nullable<System.DateTime> ChangedTime { get; set; }
   public string Message { get; set; }
   public System.Nullable<System.DateTime> EndDate { get; set; }
   public System.Nullable<int> Number { get; set; }
   public System.Nullable<int> ReportTime { get; set; }
   public System.Guid TaskConductId { get; set; }
   public TaskConduct TaskConduct { get; set; }
   public System.Guid TaskFormId { get; set; }
   public TaskForm TaskForm { get; set; }
   public bool CancellationPossible { get; set; }
   public System.Nullable<int> DaysToRebooking { get; set; }
   public System.Nullable<System.Guid> TemplateHtmlId { get; set; }
   public System.Nullable<System.Guid> GeneralImageId { get; set; }
   public string BookingDescription { get; set; }
   public string ExternalTaskTitle { get; set; }
   public string InternalTaskTitle { get; set; }
   public System.Nullable<int> CancellationDeadline { get; set; }
   public bool OverrideTimeGranularity { get; set; }
   public string Signature { get; set; }
   public bool HasDurationBeforeBooking { get; set; }
   public System.Nullable<int> DurationBeforeBooking { get; set; }
   public bool OpeningHoursEnabled { get; set; }
   public bool AllowBookingOutsideOpeningHours { get; set; }
   public int DaysInFuture { get; set; }
   public long PricePrParticipantInOrer { get; set; }
   public int ReservationExpirationInMins { get; set; }
   public bool AllowMessageForCaseWorker { get; set; }
   public bool AllowCategorization { get; set; }
   public System.Collections.Generic.List<int> TresholdList { get; set; }
   public bool ShouldCitizenCall { get; set; }
   public string PhoneNumber { get; set; }
   public System.Nullable<bool> AllowSingleBooking { get; set; }
   public BookingType SingleBookingType { get; set; }
   public System.Nullable<bool> AllowSeriesBooking { get; set; }
   public BookingType SeriesBookingType { get; set; }
   public PaymentModeEnum PaymentMode { get; set; }
   public string InternalTitle { get; set; }
   public System.Nullable<System.Guid> VideoConferenceTypeId { get; set; }
   public bool IsMessageForCaseworkerMandatory { get; set; }
   public string MessageForCaseworkerDescription { get; set; }
   public bool IgnoreSingleBookingReservations { get; set; }
   public bool AllowBookingWhenWorkingElsewhere { get; set; }
   public bool IsLinkForMeetingIncluded { get; set; }
   public RebookingRuleEnum RebookingRuleId { get; set; }
   public bool AllowRelatives { get; set; }
   public System.Nullable<DateTime> LastTimeAvailabilityCalculationTime { get; set; }
   public bool IgnoreResourceRelationTypeIfNoAvailableTimes { get; set; }
   
   public Department Department { get; set; }
   public List<WorkingHour> WorkingHours { get; set; }

   /// <summary>
   /// Tasks and Rules start as empty lists through their initializers, so callers can add to them
   /// on a new instance without a null check.
   /// </summary>
   public List<Task> Tasks { get; set; } = new();

   public List<TaskGroupRule> Rules { get; set; } = new();

   /// <summary>
   /// Creates empty threshold, link and availability lists; WorkingHours, TaskGroupDurations,
   /// ResourceRules and the navigation properties stay null until they are set.
   /// </summary>
   public TaskGroup()
   {
      TresholdList = new List<int>();
      ReceptionQueueTaskGroupLinks = new List<ReceptionQueueTaskGroupLink>();
      PersonStatusBookableTaskGroupLinks = new List<PersonStatusBookableTaskGroupLink>();
      TaskGroupTimeAvailabilities = new List<TaskGroupTimeAvailability>();
      TaskGroupResourceTimeAvailabilities = new List<TaskGroupResourceTimeAvailability>();
   }

   /// <summary>
   /// Left null by the constructor; DefaultDuration treats null the same as an empty list.
   /// </summary>
   public List<TaskGroupDuration> TaskGroupDurations { get; set; }

   public List<ReceptionQueueTaskGroupLink> ReceptionQueueTaskGroupLinks { get; set; }
   public List<PersonStatusBookableTaskGroupLink> PersonStatusBookableTaskGroupLinks { get; set; }
   
   /// <summary>
   /// For a TaskGroup with multiple durations, returns the TimeSpan of the default duration plus the ReportTime, which
   /// is independent on duration.
   /// </summary>
   public virtual TimeSpan? DefaultTotalDuration =>
      DefaultDuration.HasValue
         ? new TimeSpan(hours: 0, minutes: (int)DefaultDuration.Value.TotalMinutes + (ReportTime ?? 0), seconds: 0)
         : null;
   
   /// <summary>
   /// Returns the last bookable date for a task group, which is the minimum between the end date of the task group (if present) and the given number of days in the future.
   /// </summary>
   /// <value>The last bookable date.</value>
   public virtual DateTime LastBookableDate
   {
      // With DaysInFuture 30 and an EndDate 20 days from today, this gives that EndDate; with no
      // EndDate, or one 40 days away, it gives today plus 30 days.
      get
      {
         // DateTime.Today is local midnight, so the result moves forward each day and carries no
         // time of day, while an EndDate keeps its own time.
         var finalBookingDate = DateTime.Today.AddDays(DaysInFuture);
         // EndDate wins only when strictly earlier; when the two are equal, either value is the
         // same.
         var lastBookableDate = EndDate != null && EndDate.Value < finalBookingDate ? EndDate.Value : finalBookingDate;
         return lastBookableDate;
      }
   }
   
   public TimeSpan? DefaultDuration
   {
      get
      {
         // Covers both a null list and an empty one, so a group with no durations has no default
         // duration and DefaultTotalDuration is null as well.
         if (TaskGroupDurations?.Any() != true)
         {
            return null;
         }

         // Duration is read as minutes, and TimeSpan carries the overflow into hours, so 90 gives
         // 01:30:00; DefaultTotalDuration then adds ReportTime in minutes, so a ReportTime of 15
         // makes it 01:45:00. First throws InvalidOperationException when durations exist but none
         // is marked default, and takes the first in list order when several are.
         return new TimeSpan(0, TaskGroupDurations
            .First(tgd => tgd.IsDefault)
            .Duration, 0);
      }
   }
   
   /// <summary>
   /// The kind of group is read from TaskFormId against fixed ids, so these work even when the
   /// TaskForm navigation property is not loaded.
   /// </summary>
   public bool IsCommonMeetingTaskGroup => TaskFormId == Constants.TaskForm.CommonTaskFormId;
   public bool IsRoomBookingTaskGroup => TaskFormId == Constants.TaskForm.RoomBookingTaskFormId;
   public bool IsIndividualMeetingTaskGroup => TaskFormId == Constants.TaskForm.IndividualTaskFormId;

   /// <summary>
   /// Returns whether single booking is allowed for the task group. As it is set as nullable, this function will return true by default because we do no support single booking for other task types yet.
   /// </summary>
   /// <value><c>true</c> if this instance is single booking allowed; otherwise, <c>false</c>.</value>
   public bool IsSingleBookingAllowed => IsRoomBookingTaskGroup ? AllowSingleBooking ?? false : true;
   
   /// <summary>
   /// Returns the internal title if present, otherwise will return the publicly displayed title.
   /// </summary>
   public string InternalDisplayTitle => InternalTitle ?? Name;

   /// <summary>
   /// The service provider this TaskGroup belongs to.
   /// </summary>
   public ServiceProviderEnum ServiceProvider { get; set; }

   public List<TaskGroupTimeAvailability> TaskGroupTimeAvailabilities { get; set; }
   public List<TaskGroupResourceTimeAvailability> TaskGroupResourceTimeAvailabilities { get; set; }
   /// <summary>
   /// Unlike the two availability lists above it, ResourceRules is not created by the constructor
   /// and is null until assigned.
   /// </summary>
   public List<ResourceRule> ResourceRules { get; set; }
   public TaskTypeVariant TaskTypeVariant { get; set; }
   public ChangeNoticeTypeEnum CancellationChangeNoticeType { get; set; }
   public ChangeNoticeTypeEnum RebookingChangeNoticeType { get; set; }
   public TimeSpan? CancellationDeadlineTime { get; set; }
   public TimeSpan? RebookingDeadlineTime { get; set; }
}
