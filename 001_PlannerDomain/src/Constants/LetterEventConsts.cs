/*
 * Defines fixed Guid identifiers for the events that trigger letters and notifications: caseworker
 * actions, online requests, timed reminders, attendance stages, task-order changes, deadline
 * notices and a few system events. Each value is only a key, so an event's identity lies wholly in
 * its literal, and changing one turns it into a different event. All fields are static readonly
 * and set once, when the class is first touched. Being Guids, they can't serve as constant case
 * labels the way the deadline state strings do. One list groups the two deadline-notification ids
 * so they can be tested together.
 */
using System;
using System.Collections.Generic;

namespace Planner.Domain.Constants
{
    /// <summary>
    /// Static readonly fields are initialized in the order they appear.
    /// DeadlineNotificationLetterEvents, declared below its two members, therefore receives their
    /// parsed values; moved above them, it would capture two Guid.Empty entries instead. That list
    /// is a single instance shared by every caller.
    /// </summary>
    public static class LetterEventConsts
    {
        /// <summary>
        /// CaseWorker - Called (OppRingOp)
        /// </summary>
        public static readonly Guid CalledLetterEventId = new Guid("D68D5C09-4892-46D3-BC37-37EC31507D50");

        /// <summary>
        ///CaseWorker - Canceled (OppTilmeldingannulleret)
        /// </summary>
        public static readonly Guid CancelledLetterEventId = new Guid("A7EEC155-6ADA-489E-ABAD-D1354090D29E");

        /// <summary>
        /// CaseWorker - Move (OppTilmeldingFlyttes)
        /// </summary>
        public static readonly Guid MovedLetterEventId = new Guid("39290524-8E0B-416B-8C75-936940288B3C");

        /// <summary>
        /// CaseWorker - Update (OppTilmeldingOpdateres)
        /// </summary>
        public static readonly Guid UpdatedLetterEventId = new Guid("27940652-5092-4D0E-B8F2-E224D85E31E1");

        /// <summary>
        /// Online - booking request received (OppOmbooking)
        /// </summary>
        public static readonly Guid OnlineBookingLetterEventId = new Guid("942B0240-F21B-499C-8B17-DD39E9F2367A");

        /// <summary>
        /// Online - cancellation requested (OppOnlineAfmelding)
        /// </summary>
        public static readonly Guid OnlineCancellationLetterEventId = new Guid("9A07EF65-EF26-45CA-AD9C-C585B89EA42E");

        /// <summary>
        /// Online - registration confirmed (OppOnlTilmBekr)
        /// </summary>
        public static readonly Guid OnlineConfirmationBookingEventId = new Guid("43FBB396-1B2F-4018-9F54-1BABAEEFA68A");

        /// <summary>
        ///System - Schedule - Reminder 15 Minutes (Påmindelse efter 15 minutter)
        /// </summary>
        public static readonly Guid ScheduledReminderService15Minutes = new Guid("A57D67D7-6B43-478F-8C6F-A659707016AA");

        /// <summary>
        ///System - Schedule - Reminder 2 Hours (Påmindelse efter 2 timer)
        /// </summary>
        public static readonly Guid ScheduledReminderService2Hours = new Guid("CE2EFD5B-02B3-4ED1-89AC-416FFA42C2A7");

        /// <summary>
        ///System - Schedule - Reminder 24 Hours (Påmindelse efter 24 timer)
        /// </summary>
        public static readonly Guid ScheduledReminderService24Hours = new Guid("13EB9979-4E8B-4861-B0C4-FF52CDC8C66C");

        /// <summary>
        ///System - Schedule - Reminder 48 Hours (Påmindelse efter 48 timer)
        /// </summary>
        public static readonly Guid ScheduledReminderService48Hours = new Guid("03C1FB63-A1CD-4467-BCCE-119BF78823D3");

        /// <summary>
        /// OppAnkemed 
        /// </summary>
        public static readonly Guid ArrivalLetterEventId = new Guid("51FA2A7F-01E0-4E47-A7F9-9C7B887C82FA");

        /// <summary>
        /// OppFrav 
        /// </summary>
        public static readonly Guid AbsentEventId = new Guid("048EBF86-3716-4AEF-9757-254D12480762");

        /// <summary>
        /// OppSN 
        /// </summary>
        public static readonly Guid WaitingForCaseworkerEventId = new Guid("036EFC64-7F24-407A-9305-BFE90861BA8B");

        /// <summary>
        /// OppiMØde 
        /// </summary>
        public static readonly Guid InMeetingEventId = new Guid("A212CA51-274F-4665-A000-942B50A608B2");

        /// <summary>
        /// OppKlar 
        /// </summary>
        public static readonly Guid DoneEventId = new Guid("991926E6-8BEE-4880-9021-2722FD339BC6");

        /// <summary>
        /// CaseWorker - Created (OpprettetaktivitetsforløbId)
        /// </summary>
        public static readonly Guid CreatedTaskOrderEventId = new Guid("8CF0747C-71DF-4C89-B29D-230FFEE889E1");

        /// <summary>
        /// CaseWorker - Deleted (SlettetaktivitetsforløbId)
        /// </summary>
        public static readonly Guid DeletedTaskOrderEventId = new Guid("FA1B8D3F-EA9B-4B2E-8A1F-5193B3FC9FBD");

        /// <summary>
        /// Deadline notification (Tidsfristpåminder)
        /// </summary>
        public static readonly Guid DeadlineNotificationEventId = new Guid("C5F863CB-65E3-468E-A3D7-3A7F858B0244");

        /// <summary>
        /// Deadline notification free times limit (Tidsfristpåminder fritidsbesøg begrænsning)
        /// </summary>
        public static readonly Guid DeadlineNotificationFreeTimesLimit = new Guid("195715F1-0C24-4587-871F-58CC27F11573");

        /// <summary>
        /// This id and the next have no summary, so their meaning rests only on their names. Like
        /// every other id here, each must stay distinct from the rest for equality checks to tell
        /// events apart.
        /// </summary>
        public static readonly Guid PaymentCompleteTransaction = new Guid("E377D909-BF9B-42A8-925A-3534AAAA7177");

        /// <summary>
        /// Every Guid here is parsed from text during type initialization. A malformed literal
        /// would throw there and surface as a TypeInitializationException on first use of any
        /// member, leaving the whole class unusable.
        /// </summary>
        public static readonly Guid HardwareResourceNotAvailableId = new Guid("56856CF1-EA6D-4355-8387-A2FB2B0B9A97");

        /// <summary>
        /// System - Deadline Notifications
        /// </summary>
        public static readonly List<Guid> DeadlineNotificationLetterEvents = new List<Guid>() { DeadlineNotificationEventId, DeadlineNotificationFreeTimesLimit };


        /// <summary>
        /// System - Ikke registrerede besøg påmindelse
        /// </summary>
        public static readonly Guid ConductedTaskMissingRegistrationsId = new Guid("4E7A1F54-EA95-49BF-B723-E6294FA66DFE");
    }
}
