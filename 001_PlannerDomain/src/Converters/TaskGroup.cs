/*
 * Builds a bookable Task from an appointment group's settings and the chosen start and end times,
 * and works out when a provisional reservation lapses. Both public methods reject a null group. An
 * immediate booking overrides the group's settings so that the task can be neither rebooked nor
 * cancelled. The private GetRebookRule is where that override for rebooking is decided.
 */
using System;
using Planner.Domain.Enums;
using Planner.Utility.Dates;

namespace Planner.Domain.Converters
{
    public static class TaskGroup
    {
        public static Task GetTaskFromTaskGroup(Domain.TaskGroup taskGroup, DateTime startTime, DateTime endTime, ClientApplicationEnum clientApplication, DateTime now, bool isImmediateBooking = false)
        {
            if (taskGroup == null) { throw new ArgumentNullException("The taskGroup cannot be null"); }

            // The rule is resolved before the Task is built because DaysToRebooking depends on it.
            // Under NoRebooking the number of days is left null.
            RebookingRuleEnum rebookRule = GetRebookRule(taskGroup, isImmediateBooking);

            // Missing numbers default to 0. For example, with cancellation allowed, no
            // CancellationDeadline and no immediate booking, the result is CancellationPossible
            // true and DaysToCancellation 0. A blank ExternalTaskTitle falls back to the group
            // Name. A ReportTime of 15 becomes a 15-minute TimeSpan. When a meeting link is
            // included or the conduct is video, a missing conference type defaults to
            // MicrosoftTeams; otherwise the group's value, which may be null, is copied.
            // SelfBooked is always true.
            return new Task
            {
                StartTime = startTime.RoundToSeconds(),
                EndTime = endTime.RoundToSeconds(),
                RebookingRuleId = rebookRule,
                DaysToRebooking = (rebookRule == RebookingRuleEnum.NoRebooking ? (int?)null : taskGroup.DaysToRebooking ?? 0),
                CancellationPossible = !isImmediateBooking && taskGroup.CancellationPossible,
                DaysToCancellation = isImmediateBooking || !taskGroup.CancellationPossible ? default(int?) : taskGroup.CancellationDeadline ?? 0,
                TaskFormId = taskGroup.TaskFormId,
                TaskConductId = taskGroup.TaskConductId,
                TaskTypeId = taskGroup.TaskTypeId,
                TaskType = taskGroup.TaskType,
                TaskTypeVariantId = taskGroup.TaskTypeVariantId,
                ExternalTitle = string.IsNullOrWhiteSpace(taskGroup.ExternalTaskTitle) ? taskGroup.Name : taskGroup.ExternalTaskTitle,
                InternalTitle = taskGroup.InternalTaskTitle,
                Description = taskGroup.BookingDescription,
                ReportingTime = (taskGroup.ReportTime.HasValue) ? TimeSpan.FromMinutes(taskGroup.ReportTime.Value) : TimeSpan.Zero,
                ShowCaseWorker = taskGroup.ShowCaseWorkerName ?? false,
                SelfBooked = true,
                DepartmentId = taskGroup.DepartmentId,
                MessageForCaseWorker = taskGroup.Message,
                ClientApplication = clientApplication,
                VideoConferenceTypeId = taskGroup.IsLinkForMeetingIncluded == true || taskGroup.TaskConductId == Constants.TaskConduct.VideoTaskConductId ? taskGroup.VideoConferenceTypeId ?? Constants.VideoConferenceType.MicrosoftTeams : taskGroup.VideoConferenceTypeId,
                AllowRelatives = taskGroup.AllowRelatives,
                CancellationChangeNoticeType = taskGroup.CancellationChangeNoticeType,
                RebookingChangeNoticeType = taskGroup.RebookingChangeNoticeType,
                CancellationDeadlineTime = taskGroup.CancellationDeadlineTime,
                RebookingDeadlineTime = taskGroup.RebookingDeadlineTime
            };
        }

        /// <summary>
        /// Returns null when the group's expiry setting is 0, meaning no expiry. Otherwise it
        /// returns now plus that many minutes: now 10:00 with 30 gives 10:30.
        /// </summary>
        public static DateTime? GetReservationExpirationTime(Domain.TaskGroup taskGroup, DateTime now)
        {
            if (taskGroup == null) { throw new ArgumentNullException(nameof(taskGroup)); }

            if (taskGroup.ReservationExpirationInMins == 0)
            {
                return null;
            }

            return now.AddMinutes(taskGroup.ReservationExpirationInMins);
        }

        /// <summary>
        /// An immediate booking always yields NoRebooking, whatever rule the group holds.
        /// </summary>
        private static RebookingRuleEnum GetRebookRule(Domain.TaskGroup taskGroup, bool isImmediateBooking)
        {
            if (isImmediateBooking)
            {
                return RebookingRuleEnum.NoRebooking;
            }

            return taskGroup.RebookingRuleId;
        }
    }
}
