/*
 * Duration option as an integer Value plus text for display.
 */
namespace Planner.Domain.DTO.OnlineBooking
{
    [System.Serializable]
    public class OnlineOfferDurationDto
    {
        public int Value { get; set; }
        public string DisplayValue { get; set; }
     }
}
