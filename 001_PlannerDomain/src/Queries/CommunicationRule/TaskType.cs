/*
 * Task type name with its variant names; the list is null unless set.
 */
using System;
using System.Collections.Generic;

namespace Planner.Domain.Queries.CommunicationRule;

[Serializable]
public class TaskType
{
    public string Name { get; set; }

    public List<string> TaskTypeVariantNames { get; set; }
}
