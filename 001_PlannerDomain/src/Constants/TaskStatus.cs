/*
 * Holds the fixed task status ids. It turns a stored status id, the lowest arrival status and the
 * task's timing into a calculated status, and then into a localization key. GetLocalizationKey
 * calls GetCalculatedTaskStatus and maps the result to a "TaskStatus.*" key, or to
 * "TaskStatus.Other" when the status cannot be classified.
 */
using Planner.Domain.Enums;
using System;

namespace Planner.Domain.Constants
{
    public static class TaskStatus
    {
        public static readonly Guid CalledTaskStatusId = new ("DE3BF7FC-AF3A-E011-9686-00215E408DEA");
        public static readonly Guid CancelledTaskStatusId = new ("DF3BF7FC-AF3A-E011-9686-00215E408DEA");
        public static readonly Guid CreatedTaskStatusId = new ("CECDE2FB-F8F7-4CB2-9615-B3932BABE138");
        public static readonly Guid OutOfOfficeTaskStatusId = new ("54F66AB0-48B5-4E65-91B0-1D8DB591580C");
        public static readonly Guid BusyTaskStatusId = new ("A0837A09-8DE0-4A8C-880C-4B1845F373FD");
        public static readonly Guid FreeTaskStatusId = new ("AB622124-961F-44D9-B1BF-6B10FBA5ACB8");
        public static readonly Guid TentativeTaskStatusId = new ("6AA26766-3557-4651-B6F6-94ECC446DC29");
        public static readonly Guid WorkingElsewhereTaskStatusId = new ("6B705B63-CD0A-44E8-9B56-F5419F495CC3");

        public static string GetLocalizationKey(DateTime currentTime, Guid taskStatusId, ArrivalStatusEnum lowestArrivalStatus, DateTime startTime, DateTime endTime)
        {
            // ArgumentOutOfRangeException derives from ArgumentException, so it is caught here.
            // For example, BusyTaskStatusId before its start time yields "TaskStatus.Other".
            try
            {
                var calculatedTaskStatus = GetCalculatedTaskStatus(currentTime, taskStatusId, lowestArrivalStatus, startTime, endTime);
            
                return calculatedTaskStatus switch
                {
                    CalculatedTaskStatusEnum.Cancelled => "TaskStatus.Cancelled",
                    CalculatedTaskStatusEnum.MissingRegistration => "TaskStatus.MissingRegistration",
                    CalculatedTaskStatusEnum.Absent => "TaskStatus.Absent",
                    CalculatedTaskStatusEnum.Conducted => "TaskStatus.Conducted",
                    CalculatedTaskStatusEnum.Called => "TaskStatus.Called",
                    CalculatedTaskStatusEnum.Reserved => "TaskStatus.Reserved",
                    _ => "TaskStatus.Other"
                };
            }
            catch (ArgumentException)
            {
                return "TaskStatus.Other";
            }
        }
        /// <summary>
        /// The rules run in order and the first match wins, so a cancelled task reads Cancelled
        /// even with an Absent arrival. Example: start 10:00, end 11:00, now 10:30 and arrival
        /// NotSet gives MissingRegistration. At 11:30 with an arrival above NotSet, the result is
        /// Conducted. At 10:30 with an arrival above NotSet, control falls through to the id
        /// switch.
        /// </summary>
        public static CalculatedTaskStatusEnum GetCalculatedTaskStatus(DateTime currentTime, Guid taskStatusId, ArrivalStatusEnum lowestArrivalStatus, DateTime startTime, DateTime endTime)
        {
            if (taskStatusId == CancelledTaskStatusId)
            {
                return CalculatedTaskStatusEnum.Cancelled;
            }
            if (lowestArrivalStatus == ArrivalStatusEnum.Absent)
            {
                return CalculatedTaskStatusEnum.Absent;
            }
            if (currentTime >= startTime && lowestArrivalStatus == ArrivalStatusEnum.NotSet)
            {
                return CalculatedTaskStatusEnum.MissingRegistration;
            }
            // The "> NotSet" test compares the enum's underlying numbers, so which arrival
            // statuses count as conducted depends on their order in ArrivalStatusEnum.
            if (currentTime >= endTime && lowestArrivalStatus > ArrivalStatusEnum.NotSet)
            {
                return CalculatedTaskStatusEnum.Conducted;
            }
            // Ids other than Called and Created throw ArgumentOutOfRangeException, so direct
            // callers must handle that exception themselves.
            return taskStatusId switch
            {
                var _ when taskStatusId == CalledTaskStatusId => CalculatedTaskStatusEnum.Called,
                var _ when taskStatusId == CreatedTaskStatusId => CalculatedTaskStatusEnum.Reserved,
                _ => throw new ArgumentOutOfRangeException(nameof(taskStatusId), taskStatusId, null)
            };
        }
    }
}
