/*
 * Tests the keys that queue messages carry and the routing of entry types to processors. Partition
 * keys group the messages that share an ordering entity. Deduplication keys collapse repeated work
 * for the same entity and day or week. GetProcessorEnums maps an entry type, plus an optional
 * source system, to the processors that handle it. Two fixed GUIDs let the expected keys be
 * written as literals.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Planner.Domain.Enums;
using Planner.Domain.MessageQueue;
using Planner.Domain.MessageQueue.Config;
using Planner.Domain.MessageQueue.MessageTypes;
using Xunit;

namespace Planner.Tests.Domain
{
    public class MessageQueueTests
    {
        /// <summary>
        /// A and B are fixed values, so the expected key strings can be spelled out and the
        /// partition checks can tell the two ids apart.
        /// </summary>
        private static readonly Guid A = new Guid("0000000a-0000-0000-0000-000000000000");
        private static readonly Guid B = new Guid("0000000b-0000-0000-0000-000000000000");

        [Fact]
        public void D1_MessageKeys_PartitionAndDeduplicate()
        {
            var capacity = new SynchronizeResourceCapacityMessage { ResourceId = A, Date = new DateTime(2026, 1, 13, 14, 0, 0) };
            // The partition key is the resource id in its default string form.
            Assert.Equal(A.ToString(), capacity.GetPartitionKey());
            // The dedup key is a prefix, the resource id and the date as yyyy-MM-dd, with the time
            // of day dropped.
            Assert.Equal($"rc-sync:{A}:2026-01-13", capacity.GetDeduplicationKey());

            var weeks = new SynchronizeTaskGroupTimeAvailabilityMessage { TaskGroupId = B, StartOfWeek = new DateTime(2026, 1, 5), NumberOfWeeks = 2 };
            // There is one key per week: each key adds seven days to StartOfWeek, so 2 weeks gives
            // the start week and the one after it.
            Assert.Equal(new[] { $"tgta-week:{B}:2026-01-05", $"tgta-week:{B}:2026-01-12" }, weeks.GetWeekDeduplicationKeys());

            // A rebooking is partitioned by the old task id, not the new one.
            Assert.Equal(A.ToString(), new PersonRebookedToAnotherCommonMeeting { OldTaskId = A, NewTaskId = B }.GetPartitionKey());
        }

        [Fact]
        public void D1_PartitionKeys_UseTheOrderingEntityNotTheOtherId()
        {
            // A is always the entity the messages of one kind are ordered by; B is the other id.
            var messages = new IPartitionedMessage[]
            {
                new AbsenceCreated { PersonStatusId = A, AbsenceId = B },
                new AbsenceRemoved { PersonStatusId = A, AbsenceId = B },
                new PaymentLinkCreated { TaskId = A, TaskPersonStatusLinkId = B },
                new PersonAddedToCommonMeeting { TaskId = A, TaskPersonStatusLinkId = B },
                new PersonRemovedFromCommonMeeting { TaskId = A, TaskPersonStatusLinkId = B },
                new PersonArrivalStatusUpdated(A, new List<Guid> { B }, ArrivalStatusEnum.NotSet),
                new CreateInterviewDeadlineForConfiguration { PersonStatusId = A, TaskTypeVariantDeadlineConfigurationId = B },
                new RecalculateInterviewDeadlineForConfiguration { PersonStatusId = A, TaskTypeVariantDeadlineConfigurationId = B },
                new FulfilInterviewDeadlineForPerson { PersonStatusId = A, TaskPersonStatusLinkId = B, TaskTypeId = B },
                new InterviewDeadlineCreated { PersonStatusId = A, InterviewDeadlineId = B },
                new InterviewDeadlineReopened { PersonStatusId = A, InterviewDeadlineId = B },
                new RebindConductedMeetingsForVariant { PersonStatusId = A, TaskTypeVariantId = B },
                new DeadlineConfigurationDeleted { TaskTypeVariantDeadlineConfigurationId = A, TaskTypeVariantId = B },
                new ChangeTaskAddressForDepartment { TaskId = A, NewAddressId = B },
                new FstyrBookingInserted { TaskPersonStatusLinkId = A },
                new GenerateInterviewDeadlines(A),
                new ConductedMeetingCreated(A),
                new WfpTaskUpdated { TaskId = A },
                new WfpTaskGroupReservationUpdated { TaskGroupReservationId = A },
                new WorkZoneMeetingFinalSyncDue { TaskId = A },
            };

            // Every message must return A, so a message whose key used its other id fails here.
            Assert.All(messages, m => Assert.Equal(A.ToString(), m.GetPartitionKey()));
        }

        [Fact]
        public void D1_DeduplicationKeys_IgnoreTimeOfDayAndCountWeeks()
        {
            var morning = new SynchronizeResourceCapacityMessage { ResourceId = A, Date = new DateTime(2026, 1, 13, 0, 1, 0) };
            var evening = new SynchronizeResourceCapacityMessage { ResourceId = A, Date = new DateTime(2026, 1, 13, 23, 59, 0) };
            // A time just after midnight and one just before the next midnight give the same key.
            Assert.Equal(morning.GetDeduplicationKey(), evening.GetDeduplicationKey());

            var noWeeks = new SynchronizeTaskGroupTimeAvailabilityMessage { TaskGroupId = B, StartOfWeek = new DateTime(2026, 1, 5, 18, 0, 0) };
            // With the week count left unset no keys are produced, and a negative count throws
            // ArgumentOutOfRangeException.
            Assert.Empty(noWeeks.GetWeekDeduplicationKeys());
            noWeeks.NumberOfWeeks = -1;
            Assert.Throws<ArgumentOutOfRangeException>(() => noWeeks.GetWeekDeduplicationKeys());
        }

        [Fact]
        public void D2_GetProcessorEnums_OutlookEventGoesToSequentialSync()
        {
            // This calendar event update type is routed only to the sequential calendar-sync
            // processor.
            Assert.Equal(new[] { MessageQueueEntryProcessorEnum.SequentialCalendarSync },
                MessageQueueEntryTypeExtensions.GetProcessorEnums(MessageQueueEntryType.OutlookEventUpdated));
        }

        [Fact]
        public void D2_GetProcessorEnums_BulkTypesAnySourceAndUnmappedTypes()
        {
            // Full synchronization goes to the non-sequential processor for the source system
            // passed here.
            Assert.Equal(new[] { MessageQueueEntryProcessorEnum.NonSequentialCalendarSync },
                MessageQueueEntryTypeExtensions.GetProcessorEnums(MessageQueueEntryType.RunFullSynchronization, ExternalSystemEnum.Dsa));
            // A type with no processor entry gives an empty sequence instead of throwing.
            Assert.Empty(MessageQueueEntryTypeExtensions.GetProcessorEnums(MessageQueueEntryType.WfpTaskCreated));
            // The list of all systems must match every defined member of the enum, in the value
            // order that Enum.GetValues returns.
            Assert.Equal(Enum.GetValues(typeof(ExternalSystemEnum)).Cast<ExternalSystemEnum>(),
                MessageQueueEntryTypeExtensions.GetAllExternalSystemEnums);
            // No entry in the processor map may hold null.
            Assert.All(MessageQueueEntryTypeExtensions.MessageQueueEntryProcessorMap.Values, Assert.NotNull);
        }
    }
}
