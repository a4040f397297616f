/*
 * Flags choose what is loaded with online categories: offers with their rules and working hours,
 * module links, reception queues, and task group durations, department and department address. All
 * default to false.
 */
using System;

namespace Planner.Domain.Requests
{
    [Serializable]
    public class OnlineCategoryIncludeRequest
    {
        public bool IncludeOnlineOffers { get; set; }
        public bool IncludeOnlineOfferRules { get; set; }
        public bool IncludeOnlineCategoryModuleLinks { get; set; }
        public bool IncludeTaskGroupDurations { get; set; }
        public bool IncludeReceptionQueues { get; set; }
        public bool IncludeOnlineOffersWorkingHours { get; set; }
        public bool IncludeTaskGroupDepartment { get; set; }
        public bool IncludeTaskGroupDepartmentAddress { get; set; }
    }
}
