/*
 * Carries the resources that a task capacity calculation works on. The list is built either from
 * ready-made Resource objects or by flattening task-resource links.
 */
namespace Planner.Domain.TaskCapacities;

using System;
using System.Collections.Generic;
using System.Linq;
using Norvira.General;

[Serializable]
public class CalculateTaskCapacityRequest
{
    public CalculateTaskCapacityRequest(List<Resource> resources)
    {
        Guard.IsNotNull(resources, nameof(resources));

        Resources = resources;
    }

    public CalculateTaskCapacityRequest(List<TaskResourceLink> taskResourceLinks)
    {
        Guard.IsNotNull(taskResourceLinks, nameof(taskResourceLinks));

        // Flattens each link into a Resource, turning null overbooking flags and capacities into
        // false and 0; a link with a null HardwareCapacity yields capacity 0.
        Resources = taskResourceLinks.Select(l => new Resource
        {
            IsHardware = l.Resource.IsHardware,
            AllowOverBooking = l.Resource.AllowOverBooking ?? false,
            HardwareCapacity = l.Resource.HardwareCapacity ?? 0,
            OverBookingCapacity = l.Resource.HardwareOverbookingCapacity ?? 0, 
            IsShadowBooking = l.ShadowBooking
        }).ToList();
    }

    public List<Resource> Resources { get; set; }
}

[Serializable]
public class Resource
{
    public bool AllowOverBooking { get; set; }
    /// <summary>
    /// Defaults to true, so a Resource built without setting this flag counts as hardware.
    /// </summary>
    public bool IsHardware { get; set; } = true;
    public int HardwareCapacity { get; set; }
    public int OverBookingCapacity { get; set; }
    public bool IsShadowBooking { get; set; }
}
