/*
 * Editable form of a task type variant: its name, a flag for how common meetings are sent, and the
 * ids of its task types and departments.
 */
namespace Planner.Domain.TaskTypeVariants;

using System;
using System.Collections.Generic;

[Serializable]
public class TaskTypeVariantViewModel
{
    public Guid TaskTypeVariantId { get; set; }
    public string Name { get; set; }
    public bool ShouldSendCommonMeetingsToQuadazaAsIndividual { get; set; }
    public List<Guid> TaskTypeIds { get; set; }
    public List<Guid> DepartmentIds { get; set; }
}
