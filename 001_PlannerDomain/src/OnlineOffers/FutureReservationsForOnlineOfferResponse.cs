/*
 * Describes one future reservation for an online offer: its identifier and name, its start and end
 * as CalendarItemDateTime values, and the names of its resources.
 */
using System;
using Planner.Domain.ValueTypes;

namespace Planner.Domain.OnlineOffers
{
  [Serializable]
  public class FutureReservationsForOnlineOfferResponse
  {
    public Guid TaskGroupReservationId { get; set; }
    public string ReservationName { get; set; }
    public CalendarItemDateTime StartTime { get; set; }
    public CalendarItemDateTime EndTime { get; set; }
    public string[] ResourceNames { get; set; }
  }
}
