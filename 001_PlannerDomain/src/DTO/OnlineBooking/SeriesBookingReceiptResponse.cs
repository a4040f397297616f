/*
 * Receipt for a series booking. It holds the title, series start time and end date, per-task
 * duration, address, facility name, caseworker message, a TaskFormEnum value stored as int, and a
 * task conduct id.
 */
namespace Planner.Domain.DTO.OnlineBooking
{
    [System.Serializable]
    public class SeriesBookingReceiptResponse
    {
        public string Title { get; set; }

        public System.DateTime SeriesStartDateTime { get; set; }

        public System.DateTime SeriesEndDate { get; set; }

        public int TaskDurationInMinutes { get; set; }

        public AddressDto Address { get; set; }

        public string FacilityName { get; set; }

        public string MessageForCaseworker { get; set; }

        public int TaskFormEnum { get; set; }

        public System.Guid TaskConductId { get; set; }
    }
}
