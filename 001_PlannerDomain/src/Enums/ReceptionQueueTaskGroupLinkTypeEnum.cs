/*
 * Queue link kinds valued 1 and 2, with no zero member.
 */
namespace Planner.Domain.Enums;

public enum ReceptionQueueTaskGroupLinkTypeEnum
{
    ChanceQueue = 1,
    PlannedQueue = 2
}
