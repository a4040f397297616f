/*
 * Meeting place given as a free-text description plus an Address.
 */
namespace Planner.Domain.DTO.ExternalBookingService
{
    [System.Serializable]
    public class MeetingLocation
    {
        public string LocationDescription { get; set; }

        public Address Address { get; set; }
    }
}
