/*
 * Serializable list row pairing a process id with its task type's id and name.
 */
using System;

namespace Planner.Domain.Processes;

[Serializable]
public class ApplicantProcessListItem
{
    public Guid ProcessId { get; set; }
    
    public Guid TaskTypeId { get; set; }
    
    public string TaskTypeName { get; set; }
}
