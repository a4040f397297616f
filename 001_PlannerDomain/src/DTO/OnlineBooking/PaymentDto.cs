/*
 * Payment link together with its price already formatted as text.
 */
namespace Planner.Domain.DTO.OnlineBooking
{
    [System.Serializable]
    public class PaymentDto
    {
        public string Link { get; set; }
        public string PriceAsString { get; set; }

    }
}
