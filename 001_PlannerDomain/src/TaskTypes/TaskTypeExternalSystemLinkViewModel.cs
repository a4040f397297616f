/*
 * Ties a task type to an external system by external id, enum value and display name.
 */
namespace Planner.Domain.TaskTypes;

using System;
using Planner.Domain.Enums;

[Serializable]
public class TaskTypeExternalSystemLinkViewModel
{
    public string ExternalId { get; set; }
    public ExternalSystemEnum ExternalSystem { get; set; }
    public string ExternalSystemName { get; set; }
}
