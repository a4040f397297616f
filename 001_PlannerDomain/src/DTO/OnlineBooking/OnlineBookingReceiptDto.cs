/*
 * Receipt data for an online booking. It holds the task's id, title, description and times, an
 * address text, and telephone and video flags. It also carries the person's full name, relative
 * count and allowance, an optional price, a common flag and an optional payment link expiry time.
 */
namespace Planner.Domain.DTO.OnlineBooking
{
    [System.Serializable]
    public class OnlineBookingReceiptDto
    {
        public System.Guid TaskId { get; set; }

        public string Title { get; set; }

        public string Description { get; set; }

        public System.DateTime TaskStartTime { get; set; }

        public System.DateTime TaskEndTime { get; set; }

        public string Address { get; set; }

        public bool IsTelephoneMeeting { get; set; }

        public bool IsVideoMeeting { get; set; }

        public string PersonFullName { get; set; }

        public int NumberOfRelatives { get; set; }

        public bool AllowRelatives { get; set; }

        public long? Price { get; set; }

        public bool IsCommon { get; set; }

        public System.DateTime? PaymentLinkExpiryDateTime { get; set; }

    }
}
