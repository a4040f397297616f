/*
 * Holds the total price per payment mode. GroupByPaymentMode sums the PriceInOrer of
 * TaskPriceElement items into one entry per mode.
 */
using System.Collections.Generic;
using Planner.Domain.Enums;

namespace Planner.Domain.DTO.OnlineBooking
{
    [System.Serializable]
    public class PaymentModePriceDto
    {
        public PaymentModeEnum PaymentModeEnum { get; set; }

        public long PriceInOrer { get; set; }

        public static IEnumerable<PaymentModePriceDto> GroupByPaymentMode(TaskPriceElement[] priceElements)
        {
            var result = new Dictionary<PaymentModeEnum, long>();
            foreach (var elem in priceElements)
            {
                if (!result.ContainsKey(elem.PaymentMode))
                {
                    result[elem.PaymentMode] = 0;
                }
                // Elements (A, 100), (B, 50) and (A, 25) give A = 125 and B = 50.
                result[elem.PaymentMode] += elem.PriceInOrer;
            }

            foreach (var elem in result)
            {
                // Because of yield, the input is read only when the result is enumerated, and it
                // is read again on every enumeration.
                yield return new PaymentModePriceDto { PaymentModeEnum = elem.Key, PriceInOrer = elem.Value };
            }

        }
    }
}
