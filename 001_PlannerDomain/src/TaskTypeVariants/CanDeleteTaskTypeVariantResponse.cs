/*
 * Says whether a task type variant can be deleted, with task group and order names; both lists
 * start empty.
 */
namespace Planner.Domain.TaskTypeVariants;

using System;
using System.Collections.Generic;

[Serializable]
public class CanDeleteTaskTypeVariantResponse
{
    public bool CanDelete { get; set; }
    public List<string> TaskGroupNames { get; set; } = [];
    public List<string> TaskOrderNames { get; set; } = [];
}
