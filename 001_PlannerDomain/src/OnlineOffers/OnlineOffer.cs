/*
 * Models an online offer for administration: active flag, names, team, durations, task form, daily
 * availability, task type name, and creation and change stamps.
 */
using System;
using System.Collections.Generic;

namespace Planner.Domain.OnlineOffers
{
  [Serializable]
  public class OnlineOffer
  {
    public Guid OnlineOfferId { get; set; }

    public bool IsActive { get; set; }

    public string Name { get; set; }

    public string ExternalTitle { get; set; }

    public OnlineOfferDepartment Team { get; set; }

    public ICollection<OnlineOfferDuration> Durations { get; set; }

    public DateTime CreationTime { get; set; }

    public Guid TaskFormId { get; set; }

    public ICollection<OnlineOfferTimeAvailability> TimeAvailabilities { get; set; }

    public string TaskTypeName { get; set; }

    /// <summary>
    /// Starts false, so an offer counts as past its interview deadlines only when a caller sets
    /// this flag.
    /// </summary>
    public bool HasExceededInterviewDeadlines { get; set; } = false;

    public string ChangedBy { get; set; }

    public DateTime ChangedTime { get; set; }
  }
}
