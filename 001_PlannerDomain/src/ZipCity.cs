/*
 * Serializable zip code and city name pair tied to a country, with a soft-delete flag.
 */
using System;

namespace Planner.Domain
{
    [Serializable]
    public class ZipCity
    {
        public string CityName { get; set; }
        public Country Country { get; set; }
        public Guid CountryId { get; set; }
        public bool Deleted { get; set; }
        public Guid ZipCityId { get; set; }
        public string ZipCode { get; set; }
    }
}
