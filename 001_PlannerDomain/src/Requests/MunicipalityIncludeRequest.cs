/*
 * One flag chooses whether a municipality is loaded with its users; the false initializer matches
 * the default.
 */
using System;
namespace Planner.Domain.Requests
{
    /// <summary>
    /// Request class for specifying including on municipality object
    /// </summary>
    [Serializable]
    public class MunicipalityIncludeRequest
    {
        public Boolean IncludeUsers { get; set; } = false;
    }
}
