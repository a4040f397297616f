/*
 * State of a person link in time distribution: deleted flag, arrival status, optional booked task
 * group and role type.
 */
namespace Planner.Domain.TimeDistribution;

using System;
using Planner.Domain.Enums;

[Serializable]
public class TimeDistributionTaskPersonStatusLink
{
    public bool IsDeleted { get; set; }
    public ArrivalStatusEnum ArrivalStatus { get; set; }
    public Guid? BookedTaskGroupId { get; set; }
    public Guid TaskPersonStatusLinkRoleTypeId { get; set; }
}
