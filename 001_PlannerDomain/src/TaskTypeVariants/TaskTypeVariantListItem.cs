/*
 * List row for a task type variant, with its team names, task type names and a deletability flag;
 * both lists default to null.
 */
namespace Planner.Domain.TaskTypeVariants;

using System;
using System.Collections.Generic;

[Serializable]
public class TaskTypeVariantListItem
{
    public Guid TaskTypeVariantId { get; set; }
    public string Name { get; set; }
    public List<string> TeamNames { get; set; }
    public List<string> TaskTypeNames { get; set; }
    public bool CanDelete { get; set; }
}
