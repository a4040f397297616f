using System;

namespace Planner.Domain.DTO
{
    /// <summary>
    /// A way to view information about a specific offer reservation, together with meeting times on the particular day.
    /// </summary>
    [Serializable]
    public class OfferReservationPerDay : TaskPerDay
    {

        /// <summary>
        /// Every instance is flagged as an offer-reservation meeting, unlike a plain TaskPerDay.
        /// </summary>
        public OfferReservationPerDay()
        {
            IsMeetingForOfferReservation = true;
        }

        public bool IsMeetingForOfferReservation { get; set; }

        /// <summary>
        /// Alias for the inherited TaskId; it has no storage of its own.
        /// </summary>
        public Guid OfferReservationId => TaskId;

    }
}
