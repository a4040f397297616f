/*
 * Immutable input for updating a booking from an old and a new version of the task, with an
 * optional cancellation cause, a note, notification types and the list of uncommitted change
 * types.
 */
using Planner.Domain.Enums;
using Planner.Domain.Enums.Communication;
using System;
using System.Collections.Generic;

namespace Planner.Domain.Requests
{
    [Serializable]
    public class UpdateBookingWithTasksRequest
    {
        /// <summary>
        /// Availability validation is on by default and ignoring the white-time setting is off by
        /// default, while shouldSkipValidator has no default and has to be passed.
        /// </summary>
        public UpdateBookingWithTasksRequest(Domain.Task oldTask, Domain.Task newTask, Guid? taskCancelationCauseId, string noteContent, NotificationTypeEnum notificationTypes, List<QUADAZATaskChangeTypeEnum> uncommittedChanges, bool shouldSkipValidator, bool shouldValidateAvailabeTime = true, bool shouldIgnoreAllowWhiteTimeSetting = false)
        {
            OldTask = oldTask;
            NewTask = newTask;
            TaskCancelationCauseId = taskCancelationCauseId;
            NoteContent = noteContent;
            NotificationTypes = notificationTypes;
            UncommittedChanges = uncommittedChanges;
            ShouldSkipValidator = shouldSkipValidator;
            ShouldValidateAvailabeTime = shouldValidateAvailabeTime;
            ShouldIgnoreAllowWhiteTimeSetting = shouldIgnoreAllowWhiteTimeSetting;
        }

        public Domain.Task OldTask { get; }
        public Domain.Task NewTask { get; }
        public Guid? TaskCancelationCauseId { get; }
        public string NoteContent { get; }
        public NotificationTypeEnum NotificationTypes { get; }
        /// <summary>
        /// The list reference is stored as passed, not copied, so later changes the caller makes to
        /// it show up here.
        /// </summary>
        public List<QUADAZATaskChangeTypeEnum> UncommittedChanges { get; }
        public bool ShouldSkipValidator { get; }
        public bool ShouldValidateAvailabeTime { get; }
        public bool ShouldIgnoreAllowWhiteTimeSetting { get; }
    }
}
