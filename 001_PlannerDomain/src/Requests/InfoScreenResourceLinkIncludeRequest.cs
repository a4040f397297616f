/*
 * Two flags choose whether an info screen resource link is loaded with its resource and with its
 * info screen. Both default to false.
 */
using System;
namespace Planner.Domain.Requests
{
    /// <summary>
    /// Request class for including infoscreen resource links
    /// </summary>
    [Serializable]
    public class InfoScreenResourceLinkIncludeRequest
    {
        public Boolean IncludeResource { get; set; }
        public Boolean IncludeInfoScreen { get; set; }
    }
}
