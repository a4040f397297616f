/*
 * Pairs a person status identifier with that person's full name.
 */
using System;

namespace Planner.Domain.Persons
{
  [Serializable]
  public class PersonIdAndNamePair
  {
    public Guid PersonStatusId { get; set; }

    public string FullName { get; set; }
  }
}
