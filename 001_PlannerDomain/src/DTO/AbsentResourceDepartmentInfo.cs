/*
 * Serializable carrier pairing a department's id with its display name.
 */
using System;

namespace Planner.Domain.DTO;

[Serializable]
public class AbsentResourceDepartmentInfo
{
    public Guid DepartmentId { get; set; }
    public string Name { get; set; }
}
