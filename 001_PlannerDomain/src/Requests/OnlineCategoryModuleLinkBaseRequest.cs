/*
 * Names the root department to search under, plus flags for loading the online category, its
 * offers, offer rules and working hours, and planned and chance reception queues.
 */
using System;

namespace Planner.Domain.Requests
{
    [Serializable]
    public class OnlineCategoryModuleLinkBaseRequest
    {
        public Guid RootDepartmentId { get; set; }

        public bool IncludeOnlineCategory { get; set; }
        public bool IncludeOnlineOffers { get; set; }
        public bool IncludeOnlineOfferRules { get; set; }
        public bool IncludeReceptionPlannedQueues { get; set; }
        public bool IncludeReceptionChanceQueues { get; set; }
        public bool IncludeOnlineOffersWorkingHours { get; set; }
    }
}
