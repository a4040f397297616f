/*
 * Describes one online booking sent to a client: texts, a nested resource, status, times, payment,
 * address and contact details, and the actions allowed on it. The Can* flags are plain values set
 * by whoever fills the object, and nothing here derives them from Status. The nested ResourceDto
 * is also the resource list type in the booking option collections.
 */
using Planner.Domain.Enums.OnlineBooking;
using System;

namespace Planner.Domain.DTO.OnlineBooking
{
    [Serializable]

    public class BookingDto
    {
        public Guid Id { get; set; }

        public string Title { get; set; }

        public string Description { get; set; }

        /// <summary>
        /// Date and TimeOfDay are preformatted strings kept beside StartTime and EndTime, and
        /// nothing in this class keeps them in step.
        /// </summary>
        public string Date { get; set; }

        public string TimeOfDay { get; set; }

        public ResourceDto Resource { get; set; }

        public bool IsAccepted { get; set; }

        public bool CanAccept { get; set; }

        public bool CanCancel { get; set; }

        public bool CanDecline { get; set; }

        public bool CanReschedule { get; set; }

        public BookingStatusEnum Status { get; set; }

        public DateTime StartTime { get; set; }

        public DateTime EndTime { get; set; }

        public int TaskForm { get; set; }

        public string PaymentUrl { get; set; }

        public string TotalAmount { get; set; }

        public int DeviationStatus { get; set; }

        public int DeviationReason { get; set; }

        public AddressDto Address { get; set; }

        public string BookingMessageForCaseworker { get; set; }

        public string PhoneNumber { get; set; }

        public bool ShouldCitizenCall { get; set; }

        public bool IsPhoneMeeting { get; set; }

        public Guid TaskConductId { get; set; }

        public string VideoConferenceLink { get; set; }

        public int RebookingRule { get; set; }

        [Serializable]
        public class ResourceDto
        {
            public Guid Id { get; set; }

            public string ExternalId { get; set; }

            public string DisplayName { get; set; }

            public bool IsPriceEnabled { get; set; }

            public bool ShowCaseWorkerName { get; set; }

            public bool IsHardware { get; set; }
        }
    }
}
