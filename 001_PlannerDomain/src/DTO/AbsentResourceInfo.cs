/*
 * Serializable record of one resource, flagged as hardware or not, with the departments it is
 * listed under.
 */
using System.Collections.Generic;
using System;

namespace Planner.Domain.DTO;

[Serializable]
public class AbsentResourceInfo
{
    public Guid ResourceId { get; set; }
    public string Name { get; set; }
    public bool IsHardware { get; set; }
    public List<AbsentResourceDepartmentInfo> Departments { get; set; }
}
