/*
 * Fixes a root department, a resource and a sequence of day start times. The sequence is stored as
 * given, with no copy or null check.
 */
using System;
using System.Collections.Generic;

namespace Planner.Domain.ReserveOnlineOffers
{
    [Serializable]
    public class GetStartingInDaysRequest
    {
        public Guid RootDepartment { get; }
        public Guid Resource { get; }
        public IEnumerable<DateTime> DayBeginnings { get; }

        public GetStartingInDaysRequest(
            Guid rootDepartment,
            Guid resource,
            IEnumerable<DateTime> dayBeginnings)
        {
            RootDepartment = rootDepartment;
            Resource = resource;
            DayBeginnings = dayBeginnings;
        }
    }
}
