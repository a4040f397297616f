/*
 * Gathers capacity results per task group and per task group and resource; the constructor starts
 * both lists empty, so they stay non-null unless reassigned.
 */
using System;
using System.Collections.Generic;

namespace Planner.Domain.Capacity;

[Serializable]
public class CapacityOutput
{
    public CapacityOutput()
    {
        TaskGroupTimeAvailabilities = new List<TaskGroupTimeAvailability>();
        TaskGroupResourceTimeAvailabilities = new List<TaskGroupResourceTimeAvailability>();
    }

    public List<TaskGroupTimeAvailability> TaskGroupTimeAvailabilities { get; set; }
    public List<TaskGroupResourceTimeAvailability> TaskGroupResourceTimeAvailabilities { get; set; }
}
