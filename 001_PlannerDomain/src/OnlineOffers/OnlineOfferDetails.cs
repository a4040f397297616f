/*
 * Gathers the identifiers that link an online offer to its department, task form, task type, task
 * conduct and resources.
 */
using System;
using System.Collections.Generic;

namespace Planner.Domain.OnlineOffers
{
  [Serializable]
  public class OnlineOfferDetails
  {
    public Guid OnlineOfferId { get; set; }
    public Guid DepartmentId { get; set; }
    public Guid TaskFormId { get; set; }
    public Guid TaskTypeId { get; set; }
    public Guid TaskConductId { get; set; }
    public IEnumerable<Guid> ResourceIds { get; set; }
  }
}
