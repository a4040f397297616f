/*
 * Describes a department from an external system, whose parent can be given either by Guid or by
 * external id.
 */
using System;

namespace Planner.Domain.Commands.Department.SaveDepartmentHierarchy;

[Serializable]
public class ExternalSystemDepartment
{
    /// <summary>
    /// Defaults to an empty string rather than null, as Name does.
    /// </summary>
    public string ExternalId { get; set; } = "";

    public string Name { get; set; } = "";

    public Guid? ParentDepartmentId { get; set; }
    public string? Street { get; set; }
    public string? Zipcode { get; set; }
    public string? Email { get; set; }
    public string? PhoneNumber { get; set; }
    public string? ParentDepartmentExternalId { get; set; }
}
