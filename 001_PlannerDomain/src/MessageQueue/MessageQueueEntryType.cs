/*
 * Kinds of message queue entry. They span Outlook calendar events, task and task-group reservation
 * changes, resource changes, revision logs, meeting attendance, and Fstyr, interview deadline and
 * payment events. The numbers are explicit and have gaps, for example 9, 25, 32, 36, 37 and 46 are
 * unused. Obsolete members keep their values, and the attribute warns on new use, but any stored
 * number can still be cast to this enum.
 */
namespace Planner.Domain.MessageQueue;

public enum MessageQueueEntryType
{
    /// <summary>
    /// Outlook events and planner tasks each get matching create, update and delete entries,
    /// numbered 1–3 and 4–6.
    /// </summary>
    OutlookEventCreated = 1,
    OutlookEventUpdated = 2,
    OutlookEventDeleted = 3,
    WfpTaskCreated = 4,
    WfpTaskUpdated = 5,
    WfpTaskDeleted = 6,
    RemoveOldAppointments = 7,
    RemoveDuplicates = 8,
    ResynchronizeEventNotificationSubscriptions = 10,
    WfpTaskGroupReservationCreated = 11,
    WfpTaskGroupReservationUpdated = 12,
    WfpTaskGroupReservationDeleted = 13,
    RunFullSynchronization = 14,

    [Obsolete("No longer used, kept for historical purposes")]
    SendNotification = 15,

    [Obsolete("Migrated to MassTransit, kept for historical purposes")]
    SendInterviewDeadlineNotification = 16,

    [Obsolete("No longer used, kept for historical purposes")]
    SendTaskChangeNotification = 17,

    [Obsolete("No longer used, kept for historical purposes")]
    F2TaskOrderDetailsUpdated = 18,

    [Obsolete("No longer used, kept for historical purposes")]
    SendPersonMovedNotification = 19,

    ResourceCreated = 20,
    ResourceUpdated = 21,
    ResourceDeleted = 22,
    /// <summary>
    /// Distinct from WfpTaskDeleted (6), so a hard deletion is its own entry type.
    /// </summary>
    WfpTaskHardDeleted = 23,
    RevisionLogCreated = 24,

    PersonNexusUpdateRequested = 26,
    PersonAddedToCommonMeeting = 27,
    PersonRemovedFromCommonMeeting = 28,
    PersonRebookedToAnotherCommonMeeting = 29,
    ResourceRemovedFromTask = 30,
    ResourceRemovedFromTaskGroupReservation = 31,
    ConductedMeetingCreated = 33,
    PersonArrivalStatusUpdated = 34,

    ConductedMeetingUpdated = 35,

    InterviewDeadlineCreated = 38,

    [Obsolete("Migrated to MassTransit")]
    SendTaskOrderNotification = 39,
    InterviewDeadlineReopened = 40,
    FstyrDrivingLicenseProcess = 41,

    [Obsolete("No longer used — driving instructors/firms are obtained through digital authorizations. Kept for historical purposes.")]
    FstyrDrivingInstructor = 42,
    FstyrBookingActionResponse = 43,

    [Obsolete("Migrated to MassTransit")]
    PersonUnemploymentFundMembershipEnded = 44,
    FstyrBookingInserted = 45,

    WfpTaskCalled = 47,
    [Obsolete("Migrated to MassTransit-based message queue")]
    PersonMoved = 48,
    /// <summary>
    /// A new member needs a number not already taken here, because values are stored and compared
    /// numerically.
    /// </summary>
    PaymentCompleted = 49,
    PaymentFeeReceived = 50,
}
