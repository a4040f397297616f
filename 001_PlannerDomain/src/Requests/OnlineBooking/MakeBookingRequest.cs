/*
 * Input for booking an offer for a person online. It carries an optional resource, person group,
 * duration, task and caseworker details.
 */
using System;
using Planner.Domain.DTO;

namespace Planner.Domain.Requests.OnlineBooking
{
    [Serializable]
    public class MakeBookingRequest
    {
        public Guid PersonId { get; set; }
        public Guid OfferId { get; set; }
        public Guid? ResourceId { get; set; }

        private DateTime _startTime;
        /// <summary>
        /// Every assignment drops the seconds and any fraction: 09:30:45.250 is stored as 09:30:00.000,
        /// because all ticks past the whole minute are removed.
        /// </summary>
        public DateTime StartTime { get => _startTime; set => _startTime = value.AddTicks(-(value.Ticks % TimeSpan.TicksPerMinute)); }

        private DateTime? _endTime;
        /// <summary>
        /// Applies the same rounding to the nullable end time, and a null value stays null because
        /// of the ?. operator.
        /// </summary>
        public DateTime? EndTime { get => _endTime; set => _endTime = value?.AddTicks(-(value.Value.Ticks % TimeSpan.TicksPerMinute)); }
        public Guid? PersonGroupId { get; set; }
        public int? DurationInMinutes { get; set; }
        public Guid? TaskId { get; set; }
        public bool IsImmediateBooking { get; set; }
        public bool? DisableAvailableTimeCalculations { get; set; }
        public string CaseWorkerImpersonation { get; set; }
        public string BookingMessageForCaseworker { get; set; }
        public QuestInformationDto QuestInformation { get; set; }
    }
}
