/*
 * Pairs a person status identifier with a Cpr for one row of the tenant-wide result.
 */
using System;

namespace Planner.Domain.Persons
{
  [Serializable]
  public class AllUnemployedPersonsByTenantResultModel
  {
    public Guid PersonStatusId { get; set; }

    public string Cpr { get; set; }
  }
}
