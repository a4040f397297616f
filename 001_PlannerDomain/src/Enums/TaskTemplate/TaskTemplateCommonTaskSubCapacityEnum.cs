/*
 * How a task template's common-task sub-capacity is set: custom, by hardware, or all.
 */
namespace Planner.Domain.Enums.TaskTemplate;

public enum TaskTemplateCommonTaskSubCapacityEnum
{
    Custom = 0,
    DeterminedByHardware = 1,
    All = 2
}
