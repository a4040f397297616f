/*
 * Booking address as address line, city and zip code strings.
 */
using System;

namespace Planner.Domain.Queries.PersonBookings;

[Serializable]
public class Location
{
    public string AddressLine { get; set; }
    public string CityName { get; set; }
    public string ZipCode { get; set; }
}
