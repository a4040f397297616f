/*
 * Identifies which processor handles a message queue entry. The values are explicit and skip
 * numbers. Obsolete members remain defined, so their numeric values still map to a name, and the
 * Obsolete attribute makes any new use a compiler warning.
 */
namespace Planner.Domain.MessageQueue;

public enum MessageQueueEntryProcessorEnum
{
    SequentialCalendarSync = 1,
    NonSequentialCalendarSync = 2,
    [Obsolete("Migrated to MassTransit-based message queue")]
    Communication = 3,
    [Obsolete("Migrated to MassTransit-based message queue")]
    F2Esdh = 4,
    TaskGroupTimeAvailabilityCalculation = 5,
    RevisionLog = 6,
    QuadazaBookingSync = 8,
    NexusBookingSync = 9,
    ResourceCapacityUtilization = 11,
    WorkZoneEsdh = 12,
    [Obsolete("InternalWfpHandling has been migrated to MassTransit")]
    InternalWfpHandling = 13,
    InterviewDeadlineSynchronization = 14,
    TaskGroupTimeAvailabilityCalculationPrioritized = 16,
    FstyrDrivingLicense = 17,
    [Obsolete("Migrated to MassTransit-based message queue")]
    QuadazaWsb = 19
}
