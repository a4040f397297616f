/*
 * Flags choose what is loaded with an online category module link: the category, the offers and
 * their rules, a single offer, and task group durations, department and address. They also cover
 * the microsite, the reception and the reception button. All default to false.
 */
using System;

namespace Planner.Domain.Requests
{
    [Serializable]
    public class OnlineCategoryModuleLinkIncludeRequest
    {
        public bool IncludeOnlineCategory { get; set; }
        public bool IncludeOnlineOffers { get; set; }
        public bool IncludeOnlineOfferRules { get; set; }
        public bool IncludeTaskGroupDurations { get; set; }
        public bool IncludeTaskGroupDepartment { get; set; }
        public bool IncludeTaskGroupDepartmentAddress { get; set; }
        public bool IncludeMicrosite { get; set; }
        public bool IncludeReception { get; set; }
        public bool IncludeOnlineOffer { get; set; }
        public bool IncludeReceptionButton { get; set; }
    }
}
