/*
 * Flags choose whether info screens are loaded with their resource links, the resources of those
 * links, their general image links and their department. All default to false.
 */
using System;
namespace Planner.Domain.Requests
{
    /// <summary>
    /// Request class for specitfying stuff to include in infoscreens
    /// </summary>
    [Serializable]
    public class InfoScreenIncludeRequest
    {
        public Boolean IncludeInfoScreenResourceLinks { get; set; }
        public Boolean IncludeInfoScreenGeneralImageLinks { get; set; }
        public Boolean IncludeInfoScreenResourceLinkResources { get; set; }
        public Boolean IncludeDepartment { get; set; }
    }
}
