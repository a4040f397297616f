/*
 * Holds a person's given, middle and surnames. The constructor sets only the given name and leaves
 * the other two null until they are assigned.
 */
using System;

namespace Planner.Domain.Persons
{
  [Serializable]
  public class PersonFullNameDto
  {
    public string GivenName { get; set; }

    public string MiddleName { get; set; }

    public string SurName { get; set; }

    public PersonFullNameDto(string givenName)
    {
      this.GivenName = givenName;
    }
  }
}
