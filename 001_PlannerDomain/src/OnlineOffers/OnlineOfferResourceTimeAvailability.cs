/*
 * Counts the available times of one resource in one week number, with the resource's name, type
 * abbreviation and hardware flag.
 */
using System;

namespace Planner.Domain.OnlineOffers
{
  [Serializable]
  public class OnlineOfferResourceTimeAvailability
  {
    public Guid ResourceId { get; set; }
    public int WeekNo { get; set; }
    public int AvailableTimes { get; set; }
    public string ResourceTypeAbbreviation { get; set; }
    public string ResourceName { get; set; }
    public bool IsHardwareResource { get; set; }
  }
}
