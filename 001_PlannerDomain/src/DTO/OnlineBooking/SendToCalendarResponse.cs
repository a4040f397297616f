/*
 * Email address with an IsSend flag reporting the send result for it.
 */
using System;

namespace Planner.Domain.DTO.OnlineBooking
{
    [Serializable]
    public class SendToCalendarResponse
    {
        public string EmailAddress { get; set; }

        public bool IsSend { get; set; }

   }
}
