/*
 * Names the department or team that an online offer belongs to, by identifier and name.
 */
using System;

namespace Planner.Domain.OnlineOffers
{
  [Serializable]
  public class OnlineOfferDepartment
  {
    public Guid DepartmentId { get; set; }

    public string Name { get; set; }
  }
}
