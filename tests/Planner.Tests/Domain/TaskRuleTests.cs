/*
 * Checks the business rules of the domain Task, TaskGroup, TaskType and InterviewDeadline types
 * with xUnit facts. Each fact builds small objects in memory and asserts derived properties and
 * helper results. Tasks are checked for durations, status history, participant counts, overlap,
 * titles, ownership, online-meeting rules and resource grouping. Task groups are checked for
 * default durations, booking windows and form-based kinds, task types for external id lookups, and
 * interview deadlines for booking windows and benefit checks. Times are offsets from the shared
 * Day field, and the Link helper builds the person links that the participant rules read.
 */
using System;
using System.Collections.Generic;
using Planner.Domain;
using Planner.Domain.Constants;
using Planner.Domain.Enums;
using Planner.Domain.TimeDistribution;
using Xunit;
using DomainTask = Planner.Domain.Task;
using DomainTaskGroup = Planner.Domain.TaskGroup;
using DomainTaskType = Planner.Domain.TaskType;
using TaskTypeIds = Planner.Domain.Constants.TaskType;
using TaskFormIds = Planner.Domain.Constants.TaskForm;
using TaskConductIds = Planner.Domain.Constants.TaskConduct;
using VideoConferenceType = Planner.Domain.Constants.VideoConferenceType;

namespace Planner.Tests.Domain
{
    public class TaskRuleTests
    {
        /// <summary>
        /// Fixed reference day, so the times in the asserts are fixed offsets that don't depend on
        /// the clock. Only the group tests use DateTime.Today, because LastBookableDate counts from
        /// today.
        /// </summary>
        private static readonly DateTime Day = new DateTime(2026, 1, 13);

        /// <summary>
        /// Builds a person link with only the fields the participant rules read: role, relative
        /// count, the nonparticipant flag and the deleted flag. Every other field keeps its
        /// default.
        /// </summary>
        private static TaskPersonStatusLink Link(Guid role, int relatives = 0, bool nonparticipant = false, bool deleted = false) =>
            new TaskPersonStatusLink { TaskPersonStatusLinkRoleTypeId = role, NumberOfRelatives = relatives, IsNonparticipant = nonparticipant, IsDeleted = deleted };

        [Fact]
        public void D31_Task_DurationsStatusHistoryParticipantsAndKindFlags()
        {
            // From 9:00 to 9:45 with 15 reporting minutes, DurationInMinutes is the 45-minute span
            // and TotalDurationInMinutes adds the reporting time, 45 + 15 = 60.
            var task = new DomainTask { StartTime = Day.AddHours(9), EndTime = Day.AddHours(9).AddMinutes(45), ReportingTime = TimeSpan.FromMinutes(15) };
            Assert.Equal(45, task.DurationInMinutes);
            Assert.Equal(60, task.TotalDurationInMinutes);
            // The end is before the start, so the span clamps to 0 instead of going to -60, and
            // the total is just the 15 reporting minutes.
            var reversed = new DomainTask { StartTime = Day.AddHours(10), EndTime = Day.AddHours(9), ReportingTime = TimeSpan.FromMinutes(15) };
            Assert.Equal((0, 15), (reversed.DurationInMinutes, reversed.TotalDurationInMinutes));

            Guid a = Guid.NewGuid(), b = Guid.NewGuid();
            // The current status is a and a different status b is passed, so a moves into
            // PreviousTaskStatusId.
            task.TaskStatusId = a;
            task.CopyTaskStatusToPreviousTaskStatusIfChanged(b);
            Assert.Equal(a, task.PreviousTaskStatusId);

            // The counting rule traced here: the plain citizen counts 1, the citizen with two
            // relatives counts 1 + 2 = 3, and the link marked nonparticipant counts 0, giving 4.
            task.TaskPersonStatusLinks.AddRange(new[]
            {
                Link(TaskPersonStatusLinkRoleTypeConsts.Citizen),
                Link(TaskPersonStatusLinkRoleTypeConsts.Citizen, relatives: 2),
                Link(TaskPersonStatusLinkRoleTypeConsts.OtherParticipant, nonparticipant: true)
            });
            Assert.Equal(4, task.TotalParticipantsCount);

            // The time-distribution copy must agree with Task on which type id is absence and which Outlook.
            var absent = new TimeDistributionTask { TaskTypeId = TaskTypeIds.AbsentTaskTypeId };
            var outlook = new TimeDistributionTask { TaskTypeId = TaskTypeIds.ExternalTaskTypeID };
            Assert.Equal((true, false), (absent.IsAbsentTask, absent.IsOutlookTask));
            Assert.Equal((false, true), (outlook.IsAbsentTask, outlook.IsOutlookTask));
            Assert.Equal(absent.IsAbsentTask, new DomainTask { TaskTypeId = absent.TaskTypeId }.IsAbsentTask);
            Assert.Equal(outlook.IsOutlookTask, new DomainTask { TaskTypeId = outlook.TaskTypeId }.IsOutlookTask);
        }

        [Fact]
        public void D31_Task_StatusCopyNoOpsOverlapTitleAndOwnership()
        {
            var a = Guid.NewGuid();
            // A reporting time of 470 seconds is used below to show that minutes are truncated,
            // not rounded.
            var task = new DomainTask { TaskStatusId = a, StartTime = Day.AddHours(9), EndTime = Day.AddHours(10), ReportingTime = TimeSpan.FromSeconds(470) };
            // Passing the status the task already has, or Guid.Empty, leaves PreviousTaskStatusId
            // null, because neither counts as a change.
            task.CopyTaskStatusToPreviousTaskStatusIfChanged(a);
            task.CopyTaskStatusToPreviousTaskStatusIfChanged(Guid.Empty);
            Assert.Null(task.PreviousTaskStatusId);
            // A fresh task with no status set must accept the call without throwing.
            new DomainTask().CopyTaskStatusToPreviousTaskStatusIfChanged(a);
            // 470 s is 7.83 minutes, and ReportingTimeInMinutes drops the fraction to give 7.
            Assert.Equal(7, task.ReportingTimeInMinutes);

            // Tasks that only touch at 10:00 do not overlap, so the end is exclusive. A task
            // starting at 9:30, inside 9–10, does overlap.
            Assert.False(task.Overlaps(new DomainTask { StartTime = Day.AddHours(10), EndTime = Day.AddHours(11) }));
            Assert.True(task.Overlaps(new DomainTask { StartTime = Day.AddHours(9).AddMinutes(30), EndTime = Day.AddHours(11) }));

            // A whitespace-only internal title counts as missing, so GetInternalTitle falls back
            // to the external title.
            Assert.Equal("Ext", new DomainTask { InternalTitle = " ", ExternalTitle = "Ext" }.GetInternalTitle());
            Assert.Equal("Int", new DomainTask { InternalTitle = "Int", ExternalTitle = "Ext" }.GetInternalTitle());

            // A task with no client system id counts as owned, as does id 21, while id 5 does not.
            // The asserts fix only these three values.
            Assert.True(new DomainTask().IsOwnedByNorvira);
            Assert.True(new DomainTask { QuadazaClientSystemId = 21 }.IsOwnedByNorvira);
            Assert.False(new DomainTask { QuadazaClientSystemId = 5 }.IsOwnedByNorvira);
        }

        [Fact]
        public void D31_Task_VideoOnlineMeetingResourcesAndMultipleParticipants()
        {
            // Video conduct with this conference type is video conduct but not the
            // IsVideoTaskConductOtherThanMicrosoftTeams case, and it asks for an online meeting.
            var video = new DomainTask { TaskConductId = TaskConductIds.VideoTaskConductId, VideoConferenceTypeId = VideoConferenceType.MicrosoftTeams };
            Assert.True(video.IsVideoTaskConduct);
            Assert.False(video.IsVideoTaskConductOtherThanMicrosoftTeams);
            Assert.True(video.ShouldCreateOnlineMeeting);
            // Video conduct alone is not enough. With the Other type and a task type carrying no
            // Quadaza link no meeting is created, and with no conference type at all (next line)
            // none is created either.
            Assert.False(new DomainTask { TaskConductId = TaskConductIds.VideoTaskConductId, VideoConferenceTypeId = VideoConferenceType.Other, TaskType = NoQuadazaType() }.ShouldCreateOnlineMeeting);
            Assert.False(new DomainTask { TaskConductId = TaskConductIds.VideoTaskConductId }.ShouldCreateOnlineMeeting);
            // Conduct is not required: a conference type plus a task group with
            // IsLinkForMeetingIncluded set asks for a meeting even though TaskConductId is unset.
            Assert.True(new DomainTask { VideoConferenceTypeId = VideoConferenceType.Trifork, TaskGroup = new DomainTaskGroup { IsLinkForMeetingIncluded = true } }.ShouldCreateOnlineMeeting);
            // A task type with a Quadaza external link, here "17", also turns on meeting creation,
            // even under telephone conduct and with no task group.
            var fundType = new DomainTaskType { TaskTypeExternalSystemLinks = new List<TaskTypeExternalSystemLink> { new TaskTypeExternalSystemLink { ExternalSystem = ExternalSystemEnum.Quadaza, ExternalId = "17" } } };
            Assert.True(new DomainTask { VideoConferenceTypeId = VideoConferenceType.Trifork, TaskConductId = TaskConductIds.TelephoneTaskConductId, TaskType = fundType }.ShouldCreateOnlineMeeting);

            // Three resources, one for each bucket: a shadow-booked one, a plain person one and a
            // hardware one.
            Resource shadow = new Resource(), person = new Resource(), room = new Resource { IsHardware = true };
            var task = new DomainTask { TaskFormId = TaskFormIds.IndividualTaskFormId };
            task.TaskResourceLinks.AddRange(new[]
            {
                new TaskResourceLink { Resource = shadow, ShadowBooking = true },
                new TaskResourceLink { Resource = person },
                new TaskResourceLink { Resource = room }
            });
            // Each resource lands in exactly one list. The shadow booking is left out of
            // PersonResources although it is not hardware, so shadow bookings are split off before
            // the person/hardware split.
            Assert.Equal(new[] { shadow }, task.ShadowBookedResources);
            Assert.Equal(new[] { person }, task.PersonResources);
            Assert.Equal(new[] { room }, task.HardwareResources);

            // The deleted reserved-citizen link is ignored, so a single live citizen is not
            // "multiple participants".
            task.TaskPersonStatusLinks.Add(Link(TaskPersonStatusLinkRoleTypeConsts.Citizen));
            task.TaskPersonStatusLinks.Add(Link(TaskPersonStatusLinkRoleTypeConsts.CitizenReserved, deleted: true));
            Assert.False(task.IsIndividualMeetingWithMultipleParticipants);
            // Adding a live reserved citizen gives two citizen-type participants in an individual
            // form, which sets the flag. The count is 2 because the deleted link is still left
            // out.
            task.TaskPersonStatusLinks.Add(Link(TaskPersonStatusLinkRoleTypeConsts.CitizenReserved));
            Assert.True(task.IsIndividualMeetingWithMultipleParticipants);
            Assert.Equal(2, task.TotalParticipantsCount);
            Assert.True(new DomainTask { TaskFormId = TaskFormIds.CommonTaskFormId }.IsCommonMeeting);

            // A reserved citizen is not a citizen, but IsCitizenOrCitizenReserved covers both
            // roles.
            var reserved = Link(TaskPersonStatusLinkRoleTypeConsts.CitizenReserved);
            Assert.Equal((false, true, true, false), (reserved.IsCitizen, reserved.IsCitizenReserved, reserved.IsCitizenOrCitizenReserved, reserved.IsUnemploymentFundConsultant));
        }

        /// <summary>
        /// A task type with an empty external-link list has no Quadaza id, so it cannot enable an
        /// online meeting through that path.
        /// </summary>
        private static DomainTaskType NoQuadazaType() => new DomainTaskType { TaskTypeExternalSystemLinks = new List<TaskTypeExternalSystemLink>() };

        [Fact]
        public void D32_TaskGroup_DefaultDurationsAndLastBookableDate()
        {
            // 90 is the default duration and ReportTime adds 15, so DefaultTotalDuration is 90 +
            // 15 = 105 minutes.
            var group = new DomainTaskGroup { TaskGroupDurations = new List<TaskGroupDuration> { new TaskGroupDuration { IsDefault = true, Duration = 90 } }, ReportTime = 15 };
            Assert.Equal(TimeSpan.FromMinutes(90), group.DefaultDuration);
            Assert.Equal(TimeSpan.FromMinutes(105), group.DefaultTotalDuration);
            var endDate = DateTime.Today.AddDays(20);
            // LastBookableDate takes the earlier of today + DaysInFuture and EndDate. Here today +
            // 30 against today + 20 gives the end date, and the next test shows the other side.
            Assert.Equal(endDate, new DomainTaskGroup { DaysInFuture = 30, EndDate = endDate }.LastBookableDate);
            // A list whose entries have none marked IsDefault throws InvalidOperationException. A
            // missing or empty list returns null instead (next test).
            var noDefault = new DomainTaskGroup { TaskGroupDurations = new List<TaskGroupDuration> { new TaskGroupDuration { Duration = 30 } } };
            Assert.Throws<InvalidOperationException>(() => noDefault.DefaultDuration);
        }

        [Fact]
        public void D32_TaskGroup_NoDurationsKindsSingleBookingAndTitle()
        {
            // With no duration list, or an empty one, both default durations are null.
            Assert.Null(new DomainTaskGroup().DefaultTotalDuration);
            Assert.Null(new DomainTaskGroup { TaskGroupDurations = new List<TaskGroupDuration>() }.DefaultDuration);
            // No ReportTime is set, so the total equals the 30-minute default duration.
            Assert.Equal(TimeSpan.FromMinutes(30), new DomainTaskGroup { TaskGroupDurations = new List<TaskGroupDuration> { new TaskGroupDuration { IsDefault = true, Duration = 30 } } }.DefaultTotalDuration);
            Assert.Equal(DateTime.Today.AddDays(30), new DomainTaskGroup { DaysInFuture = 30, EndDate = DateTime.Today.AddDays(40) }.LastBookableDate);

            // The form id decides which of the three kind flags is true, and for room booking only
            // the room flag is set.
            var room = new DomainTaskGroup { TaskFormId = TaskFormIds.RoomBookingTaskFormId };
            Assert.Equal((true, false, false), (room.IsRoomBookingTaskGroup, room.IsCommonMeetingTaskGroup, room.IsIndividualMeetingTaskGroup));
            // Room-booking groups allow single booking only when AllowSingleBooking is set, while
            // a common-meeting group allows it even with the flag false.
            Assert.False(room.IsSingleBookingAllowed);
            room.AllowSingleBooking = true;
            Assert.True(room.IsSingleBookingAllowed);
            Assert.True(new DomainTaskGroup { TaskFormId = TaskFormIds.CommonTaskFormId, AllowSingleBooking = false }.IsSingleBookingAllowed);

            // InternalDisplayTitle uses InternalTitle when it is present and otherwise falls back
            // to Name.
            Assert.Equal("Name", new DomainTaskGroup { Name = "Name" }.InternalDisplayTitle);
            Assert.Equal("Int", new DomainTaskGroup { Name = "Name", InternalTitle = "Int" }.InternalDisplayTitle);
        }

        [Fact]
        public void D33_TaskType_ExternalIdLookup()
        {
            // The Quadaza link's id "42" parses to the integer 42.
            var type = new DomainTaskType { TaskTypeExternalSystemLinks = new List<TaskTypeExternalSystemLink> { new TaskTypeExternalSystemLink { ExternalSystem = ExternalSystemEnum.Quadaza, ExternalId = "42" } } };
            Assert.Equal(42, type.GetExternalIdForQuadaza());
            // A non-numeric id gives null instead of throwing.
            type.TaskTypeExternalSystemLinks[0].ExternalId = "A1";
            Assert.Null(type.GetExternalIdForQuadaza());
            // A default-constructed task type throws InvalidOperationException from the generic
            // lookup, while a list with no matching link returns null (next test).
            Assert.Throws<InvalidOperationException>(() => new DomainTaskType().GetExternalIdForSystem(ExternalSystemEnum.Quadaza));
        }

        [Fact]
        public void D33_TaskType_FirstMatchingSystemAndMissingLink()
        {
            // Both links are for the same system, and the lookup returns the first one's id, so
            // list order decides.
            var type = new DomainTaskType
            {
                TaskTypeExternalSystemLinks = new List<TaskTypeExternalSystemLink>
                {
                    new TaskTypeExternalSystemLink { ExternalSystem = ExternalSystemEnum.Wfp, ExternalId = "W" },
                    new TaskTypeExternalSystemLink { ExternalSystem = ExternalSystemEnum.Wfp, ExternalId = "W2" }
                }
            };
            Assert.Equal("W", type.GetExternalIdForSystem(ExternalSystemEnum.Wfp));
            // With no link for the requested system the lookup returns null, and the
            // Quadaza-specific lookup does too.
            Assert.Null(type.GetExternalIdForSystem(ExternalSystemEnum.Quadaza));
            Assert.Null(type.GetExternalIdForQuadaza());
        }

        [Fact]
        public void D34_InterviewDeadline_BookingWindowAndBenefitChecks()
        {
            // Booking a day after the deadline is refused while the second argument is still
            // before the deadline.
            var deadline = new InterviewDeadline { InterviewDeadlineDate = Day.AddDays(7) }; // the 20th
            Assert.False(deadline.AllowsBookingStartingAt(Day.AddDays(8), Day.AddDays(-3)));
            var passed = new InterviewDeadline { InterviewDeadlineDate = Day.AddDays(-3) }; // the 10th
            // Once the second argument is past the deadline date, a start 33 days after the
            // deadline is allowed, so a passed deadline no longer limits the start.
            Assert.True(passed.AllowsBookingStartingAt(Day.AddDays(30), Day.AddDays(-1)));
            // Equal consumption and maximum, 120 against 120, counts as exceeding, so the check is
            // inclusive. A null maximum never counts as exceeded.
            Assert.True(InterviewDeadline.DoesConsumptionExceedMaximum(120m, 120));
            Assert.False(InterviewDeadline.DoesConsumptionExceedMaximum(120m, null));
        }

        [Fact]
        public void D34_InterviewDeadline_EarliestDateAndBoundaries()
        {
            // The deadline is at noon on Day and the earliest date at 15:00 two days before, so
            // the time-of-day parts show whether comparisons use dates or full times.
            var deadline = new InterviewDeadline { InterviewDeadlineDate = Day.AddHours(12), InterviewEarliestDate = Day.AddDays(-2).AddHours(15) };
            // 23:00 three days before falls on an earlier day, so it is before the earliest date.
            Assert.True(deadline.IsBookingStartBeforeEarliestDate(Day.AddDays(-3).AddHours(23)));
            // 08:00 on the earliest day is before 15:00 yet not reported as before, so the
            // earliest-date check compares dates only.
            Assert.False(deadline.IsBookingStartBeforeEarliestDate(Day.AddDays(-2).AddHours(8)));
            // Without an earliest date, even DateTime.MinValue is not before it.
            Assert.False(new InterviewDeadline().IsBookingStartBeforeEarliestDate(DateTime.MinValue));

            // 20:00 on the deadline day is after the noon deadline but is still allowed, so the
            // deadline is also compared by date.
            Assert.True(deadline.AllowsBookingStartingAt(Day.AddHours(20), Day.AddDays(-5)));
            // A start before the earliest date is refused while the deadline is still ahead.
            Assert.False(deadline.AllowsBookingStartingAt(Day.AddDays(-3), Day.AddDays(-5)));
            // The earliest date still applies after the deadline has passed.
            Assert.False(deadline.AllowsBookingStartingAt(Day.AddDays(-3), Day.AddDays(5)));

            // The same calendar day, 08:00 against 20:00, is not before the benefit period, and
            // only an earlier date is.
            Assert.False(InterviewDeadline.IsInterviewDeadlineBeforeBenefitPeriod(Day.AddHours(8), Day.AddHours(20)));
            Assert.True(InterviewDeadline.IsInterviewDeadlineBeforeBenefitPeriod(Day.AddDays(-1), Day));
            // 119.5 stays below the maximum of 120.
            Assert.False(InterviewDeadline.DoesConsumptionExceedMaximum(119.5m, 120));
        }
    }
}
