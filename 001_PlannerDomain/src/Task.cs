/*
 * Models one booked appointment: its time span, people, resources and status, and the rules for
 * cancelling, rebooking and video links. Most of the logic sits in computed properties that read
 * the stored fields on each access, such as durations, participant counts, resource groupings and
 * whether an online meeting is needed. Several of these follow navigation properties (TaskType,
 * TaskGroup, each link's Resource), so those must be loaded before the properties are read. Call
 * CopyTaskStatusToPreviousTaskStatusIfChanged before TaskStatusId is overwritten.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Planner.Domain.Constants;
using Planner.Domain.Enums;
using Planner.Domain.Enums.OnlineBooking;
using Planner.Domain.ValueTypes;

namespace Planner.Domain
{
    [Serializable]
    public class Task
    {
        /// <summary>
        /// The link and person lists start empty so the computed members below can query them;
        /// Notes and the other references stay null until assigned.
        /// </summary>
        public Task()
        {
            Resources = new List<Resource>();
            TaskResourceLinks = new List<TaskResourceLink>();
            Persons = new List<Person>();
            TaskPersonStatusLinks = new List<TaskPersonStatusLink>();
            ExternalTaskReferences = new List<ExternalTaskReference>();
            TaskPersonGroupLinks = new List<TaskPersonGroupLink>();
        }
        public Guid Id { get; set; }
        public string Number { get; set; }
        public Guid DepartmentId { get; set; }
        public CalendarItemDateTime StartTime { get; set; }
        public CalendarItemDateTime EndTime { get; set; }
        public TimeSpan ReportingTime { get; set; }
        /// <summary>
        /// Truncates toward zero: a reporting time of 7 min 50 s gives 7.
        /// </summary>
        public int ReportingTimeInMinutes => (int) ReportingTime.TotalMinutes;
        public string ExternalTitle { get; set; }
        public string InternalTitle { get; set; }
        public string Description { get; set; }
        public List<Person> Persons { get; set; }
        public Resource ResponsibleCaseworker { get; set; }
        public List<Resource> Resources { get; set; }
        public List<TaskResourceLink> TaskResourceLinks { get; set; }
        public List<ExternalTaskReference> ExternalTaskReferences { get; set; }
        public List<TaskPersonStatusLink> TaskPersonStatusLinks { get; set; }
        public List<TaskPersonGroupLink> TaskPersonGroupLinks { get; set; }
        public List<Note> Notes { get; set; }
        public Department Department { get; set; }
        public Guid TaskConductId { get; set; }
        public TaskConduct TaskConduct { get; set; }
        public Guid TaskTypeId { get; set; }
        public TaskType TaskType { get; set; }
        public Guid? TaskCapacityId { get; set; }
        public Guid TaskFormId { get; set; }
        public TaskForm TaskForm { get; set; }
        public Guid? TaskTypeVariantId { get; set; }
        public TaskTypeVariant TaskTypeVariant { get; set; }
        public Guid TaskStatusId { get; set; }
        public bool ReadOnly { get; set; }
        public RebookingRuleEnum RebookingRuleId { get; set; }
        public int? DaysToRebooking { get; set; }
        public bool CancellationPossible { get; set; }
        public int? DaysToCancellation { get; set; }
        public Guid? TaskGroupId { get; set; }
        public TaskGroup TaskGroup { get; set; }
        /// <summary>
        /// Both flags read only the ids, so they work without the navigation objects loaded.
        /// </summary>
        public bool IsRecurring => TaskRecurrenceId != null;
        public bool DoesTaskHasOtherTaskAssociatedWithTaskSource => TaskSourceId != null;
        public bool? IsInterviewWithMoreAuthorities { get; set; }
        public bool ShowCaseWorker { get; set; }
        public bool SelfBooked { get; set; }
        public bool IsAllDayEvent { get; set; }
        public ClientApplicationEnum ClientApplication { get; set; }
        public bool IsDeleted { get; set; }
        public string CreatedBy { get; set; }
        public DateTime CreationTime { get; set; }
        public string ChangedBy { get; set; }
        public DateTime ChangedTime { get; set; }
        public int? BookedTimeSlots { get; set; }
        public TaskCategoryEnum Category { get; set; }
        public bool InterviewContactShouldCitizenCall { get; set; }
        public string InterviewContactPhoneNumber { get; set; }
        public ReservationStatusEnum ReservationStatus  { get; set; }
        public DateTime? ReservationExpirationTime  { get; set; }
        public string BookingMessageForCaseworker { get; set; }
        public bool IsRejectionSeen { get; set; }
        public int? UnemploymentFundCode { get; set; }
        public Guid? TaskOrderId { get; set; }
        public Guid? PreviousTaskStatusId { get; set; }
        public bool AllowRelatives { get; set; }
        public ChangeNoticeTypeEnum CancellationChangeNoticeType { get; set; }
        public ChangeNoticeTypeEnum RebookingChangeNoticeType { get; set; }
        public TimeSpan? CancellationDeadlineTime { get; set; }
        public TimeSpan? RebookingDeadlineTime { get; set; }
        public int? QuadazaClientSystemId { get; set; }
        public int? HardwareOverbookingCapacity { get; set; }
        /// <summary>
        /// A new Period is built on every read; Overlaps hands the interval test to its Intersects.
        /// </summary>
        public Period Period => new Period(StartTime, EndTime);
        public bool Overlaps(Task other)
        {
            return Period.Intersects(other.Period);
        }

        /// <summary>
        /// An end before the start yields 0 rather than a negative value, and whole minutes are
        /// truncated. Example: 09:00 to 09:45 gives 45, and 09:45 to 09:00 gives 0.
        /// </summary>
        public int DurationInMinutes => (int)((EndTime >= StartTime ? EndTime - StartTime : TimeSpan.Zero).TotalMinutes);
        /// <summary>
        /// Adds ReportingTime after the clamp, then truncates. Example: 09:00 to 09:45 with 15 min
        /// reporting gives 60, and a reversed span with 15 min reporting still gives 15.
        /// </summary>
        public int TotalDurationInMinutes => (int)(EndTime >= StartTime ? EndTime - StartTime : TimeSpan.Zero).Add(ReportingTime).TotalMinutes;
        public Guid? TaskSourceId { get; set; }
        public Guid? TaskRecurrenceId { get; set; }
        public TaskRecurrence TaskRecurrence { get; set; }
        public string MessageForCaseWorker { get; set; }
        public string CalendarBodyHtml { get; set; }
        public string CalendarBodyHtmlExternal { get; set; }
        public Guid? AddressId { get; set; }
        public Address Address { get; set; }
        public bool? Rescheduled { get; set; }
        public TaskCapacity TaskCapacity { get; set; }
        public string VideoConferenceLink { get; set; }
        public string VideoConferenceLinkForCaseworker { get; set; }
        public Guid? VideoConferenceTypeId { get; set; }

        /// <summary>
        /// Falls back to ExternalTitle when InternalTitle is null, empty or whitespace, so the
        /// result can be null if both are unset.
        /// </summary>
        public string GetInternalTitle()
        {
            if (!string.IsNullOrWhiteSpace(InternalTitle)) return InternalTitle;
            return ExternalTitle;
        }

        /// <summary>
        /// The Constants. prefix is needed because inside Task the names TaskForm, TaskType and
        /// TaskConduct resolve to this class's own properties.
        /// </summary>
        public bool IsCommonMeeting => TaskFormId == Constants.TaskForm.CommonTaskFormId;
        public bool IsIndividualMeeting => TaskFormId == Constants.TaskForm.IndividualTaskFormId;

        /// <summary>
        /// Counts non-deleted person links marked as citizen or reserved citizen, and is true only
        /// for an individual meeting with two or more of them. Relatives are not counted here,
        /// unlike in TotalParticipantsCount.
        /// </summary>
        public bool IsIndividualMeetingWithMultipleParticipants =>
            IsIndividualMeeting &&TaskPersonStatusLinks
                .Where(x => x.IsDeleted == false)
                .Count(x => x.IsCitizen || x.IsCitizenReserved) > 1;

        public bool IsRoomBooking => TaskFormId == Constants.TaskForm.RoomBookingTaskFormId;
        public bool IsPhoneMeeting => TaskConductId == Constants.TaskConduct.TelephoneTaskConductId;
        public bool IsOutlookTask => TaskTypeId == Constants.TaskType.ExternalTaskTypeID;
        public bool IsAbsentTask => TaskTypeId == Constants.TaskType.AbsentTaskTypeId;
        public bool IsCalled => TaskStatusId == Constants.TaskStatus.CalledTaskStatusId;
        public bool IsCancelled => TaskStatusId == Constants.TaskStatus.CancelledTaskStatusId;
        public bool IsOwnedByNorvira => QuadazaClientSystemId == null || QuadazaClientSystemId == 21;

        /// <summary>
        /// These three lists split TaskResourceLinks, not Resources. Shadow links go to the first
        /// list; every other link goes to exactly one of person or hardware by its Resource's
        /// IsHardware flag, so Resource must be loaded.
        /// </summary>
        public List<Resource> ShadowBookedResources => TaskResourceLinks
            .Where(trl => trl.ShadowBooking)
            .Select(trl => trl.Resource)
            .ToList();

        public List<Resource> PersonResources => TaskResourceLinks
            .Where(trl => !trl.ShadowBooking && !trl.Resource.IsHardware)
            .Select(trl => trl.Resource)
            .ToList();

        public List<Resource> HardwareResources => TaskResourceLinks
            .Where(trl => !trl.ShadowBooking && trl.Resource.IsHardware)
            .Select(trl => trl.Resource)
            .ToList();

        /// <summary>
        /// Requires video conduct plus a conference type that is set and is not Other; the variant
        /// below also excludes the MicrosoftTeams type.
        /// </summary>
        public bool IsVideoTaskConduct => TaskConductId == Constants.TaskConduct.VideoTaskConductId
                                          && VideoConferenceTypeId != null
                                          && VideoConferenceTypeId != Constants.VideoConferenceType.Other;

        public bool IsVideoTaskConductOtherThanMicrosoftTeams => TaskConductId == Constants.TaskConduct.VideoTaskConductId
                                                                 && VideoConferenceTypeId != null
                                                                 && VideoConferenceTypeId != Constants.VideoConferenceType.Other
                                                                 && VideoConferenceTypeId !=
                                                                 Constants.VideoConferenceType.MicrosoftTeams;

        /// <summary>
        /// Reads TaskType, so it must be loaded. The external id must be 17, a conference type must
        /// be set, and the conduct must be personal or telephone rather than video.
        /// </summary>
        public bool IsSatisfiedConditionToIncludeVideoConferenceLinkOnUnemploymentFundMeeting
            => TaskType.GetExternalIdForQuadaza() == 17
               && VideoConferenceTypeId.HasValue
               && (TaskConductId == Constants.TaskConduct.PersonalTaskConductId ||
                   TaskConductId == Constants.TaskConduct.TelephoneTaskConductId);

        /// <summary>
        /// A conference type is required in every case, then any one of three triggers. The checks
        /// short-circuit left to right, so TaskGroup is read only if the video test fails and
        /// TaskType only if the group test also fails. A null TaskGroup counts as false.
        /// </summary>
        public bool ShouldCreateOnlineMeeting => VideoConferenceTypeId != null && (IsVideoTaskConduct
                                                            || (TaskGroup?.IsLinkForMeetingIncluded == true) || IsSatisfiedConditionToIncludeVideoConferenceLinkOnUnemploymentFundMeeting);

        /// <summary>
        /// Saves the current status as previous without changing TaskStatusId, so call it before
        /// assigning the new status. Example: with status A, calling with B sets previous to A;
        /// once TaskStatusId is B, calling with B again changes nothing. An empty id on either side
        /// also leaves previous untouched.
        /// </summary>
        public void CopyTaskStatusToPreviousTaskStatusIfChanged(Guid newTaskStatusId)
        {
            if(TaskStatusId == Guid.Empty || newTaskStatusId == Guid.Empty || newTaskStatusId == TaskStatusId) return;

            PreviousTaskStatusId = TaskStatusId;
        }

        /// <summary>
        /// Each non-deleted, participating link counts itself plus its relatives. Example: two
        /// citizens, one bringing 2 relatives, and one nonparticipant give 1 + 3 = 4.
        /// </summary>
        public int TotalParticipantsCount => 
            this.TaskPersonStatusLinks.Where(tpsl => !tpsl.IsDeleted && !tpsl.IsNonparticipant)
                .Sum(tpsl => 1 + tpsl.NumberOfRelatives);
    }
}
