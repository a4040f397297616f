/*
 * A single flag chooses whether a district zip-city link is loaded with its zip city; it is false
 * by default.
 */
using System;
namespace Planner.Domain.Requests
{
    /// <summary>
    /// Request class for including district
    /// </summary>
    [Serializable]
    public class DistrictZipCityLinkIncludeRequest
    {
        public bool IncludeZipCity { get; set; }
    }
}
