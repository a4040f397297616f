/*
 * A resource's id, name and email, and whether it is hardware.
 */
namespace Planner.Domain.Tasks;

using System;

[Serializable]
public class ResourceItem
{
    public Guid ResourceId { get; set; }
    public string Name { get; set; }
    public bool IsHardware { get; set; }
    public string Email { get; set; }
}
