/*
 * Holds one person's interview deadline, linked by ids to its task type, variant, status,
 * configuration and any conducted meeting, and decides whether a booking may start on a given day.
 * AllowsBookingStartingAt applies the optional earliest date through
 * IsBookingStartBeforeEarliestDate before the deadline. The two static helpers use no instance
 * state.
 */
using System;

namespace Planner.Domain
{
    [Serializable]
    public class InterviewDeadline
    {
        public Guid InterviewDeadlineId { get; set; }
        public Guid? ExternalId { get; set; }
        public int TenantId { get; set; }
        public Guid TaskTypeId { get; set; }
        public TaskType TaskType { get; set; }
        public DateTime ActivationDate { get; set; }
        public DateTime BookingDeadlineDate { get; set; }
        public DateTime InterviewDeadlineDate { get; set; }
        /// <summary>
        /// When null there is no lower bound on booking starts.
        /// </summary>
        public DateTime? InterviewEarliestDate { get; set; }
        public Guid InterviewDeadlineStatusTypeId { get; set; }
        public InterviewDeadlineStatusType InterviewDeadlineStatusType { get; set; }
        public string CorrectionComment { get; set; }
        public DateTime EventDate { get; set; }
        public Guid PersonStatusId { get; set; }
        public Person Person { get; set; }
        public bool IsDeleted { get; set; }
        public string ChangedBy { get; set; }
        public DateTime ChangedTime { get; set; }
        public string CreatedBy { get; set; }
        public DateTime CreationTime { get; set; }
        public Guid? TaskTypeVariantId { get; set; }
        public TaskTypeVariant TaskTypeVariant { get; set; }
        public Guid? TaskPersonStatusLinkId { get; set; }
        public TaskPersonStatusLink TaskPersonStatusLink { get; set; }
        public Guid? ConductedMeetingId { get; set; }
        public ConductedMeeting ConductedMeeting { get; set; }
        public Guid? AbsenceId { get; set; }
        public string OfficialDocumentNumber { get; set; }
        public Guid? TaskTypeVariantDeadlineConfigurationId { get; set; }
        public TaskTypeVariantDeadlineConfiguration TaskTypeVariantDeadlineConfiguration { get; set; }

        /// <summary>
        /// Compares calendar dates only, so a start late on the earliest day itself is not before
        /// it. Without an earliest date the result is always false.
        /// </summary>
        public bool IsBookingStartBeforeEarliestDate(DateTime bookingStart)
        {
            if (InterviewEarliestDate.HasValue)
            {
                DateTime earliestBookingStart = InterviewEarliestDate.Value;
                return bookingStart.Date < earliestBookingStart.Date;
            }
            return false;
        }
        /// <summary>
        /// The earliest-date check runs first, so it still applies after the deadline has passed. A
        /// deadline before today, compared with full times, lifts the upper bound: with the
        /// deadline on the 10th and today the 12th, any start not before the earliest date passes.
        /// Otherwise the start's date must be on or before the deadline's date.
        /// </summary>
        public bool AllowsBookingStartingAt(DateTime bookingStart, DateTime today)
        {
            if (IsBookingStartBeforeEarliestDate(bookingStart)) return false;
            if (InterviewDeadlineDate < today) return true;
            return bookingStart.Date <= InterviewDeadlineDate.Date;
        }

        /// <summary>
        /// Time of day is ignored, so a creation on the grading day itself gives false.
        /// </summary>
        public static bool IsInterviewDeadlineBeforeBenefitPeriod(DateTime creationTime, DateTime benefitGradingDate)
        {
            return creationTime.Date < benefitGradingDate.Date;
        }

        /// <summary>
        /// The limit is lifted to decimal?, so a null limit makes the comparison false. Reaching
        /// the limit counts: 120 hours consumed against 120 returns true.
        /// </summary>
        public static bool DoesConsumptionExceedMaximum(decimal hoursConsumed, int? benefitsEndHours)
        {
            decimal hoursConsumedmaximum = hoursConsumed;
            decimal? hoursBenefitPeriodEnd = benefitsEndHours;
            return hoursConsumedmaximum >= hoursBenefitPeriodEnd;
        }
    }
}
