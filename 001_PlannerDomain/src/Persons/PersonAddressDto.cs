/*
 * Holds a person's street address, zip code and city name as plain strings.
 */
using System;

namespace Planner.Domain.Persons
{
  [Serializable]
  public class PersonAddressDto
  {
    public string AddressStreet { get; set; }

    public string ZipCode { get; set; }

    public string CityName { get; set; }
  }
}
