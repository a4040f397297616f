using System;

namespace Planner.Domain.Requests.InterviewDeadline
{
    /// <summary>
    /// Holds the two dates that move together when a deadline changes.
    /// </summary>
    [Serializable]
    public class UpdateInterviewDeadlineAndBookingDateRequest
    {
        /// <summary>
        /// Both dates are stored as given; the constructor does not check that the booking date
        /// falls on or before the deadline.
        /// </summary>
        public UpdateInterviewDeadlineAndBookingDateRequest(DateTime interviewDeadlineDate, DateTime bookingDeadlineDate)
        {
            InterviewDeadlineDate = interviewDeadlineDate;
            BookingDeadlineDate = bookingDeadlineDate;
        }

        /// <summary>
        /// The date the task is set to expire
        /// </summary>
        public DateTime InterviewDeadlineDate { get; set; }

        /// <summary>
        /// The date we can book up from, i.e. interviewDeadline - taskTypeVariant.MinTimeUntilBooking
        /// </summary>
        public DateTime BookingDeadlineDate { get; set; }
    }
}
