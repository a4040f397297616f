using System;

namespace Planner.Domain.DTO
{
    /// <summary>
    /// A base class for giving a rough descriptions of various types of tasks.
    /// 
    /// In practice used as a way to got the meeting times for a specific day
    /// </summary>
    [Serializable]
    public class TaskPerDay
    {
         
        /// <summary>
        /// In OfferReservationPerDay this id also serves as the offer reservation id.
        /// </summary>
        public Guid TaskId { get; set; }

        public string Title { get; set; }

        public string PersonOrPersonGroup { get; set; }

        /// <summary>
        /// Day and Interval are display strings; Date holds the actual date.
        /// </summary>
        public string Day { get; set; }

        public DateTime Date { get; set; }

        public string Interval { get; set; }

    }
}
