/*
 * Maps queue entry types to the processors that handle them, and each processor to the external
 * systems it accepts entries from. GetProcessorEnums checks both maps to pick the processors for
 * one entry. The type arrays are static fields that the maps point to.
 */
using System.Collections.Generic;
using System.Linq;
using Planner.Domain.Enums;

namespace Planner.Domain.MessageQueue
{
  public static class MessageQueueEntryTypeExtensions
  {
    /// <summary>
    /// Builds a fresh array of every ExternalSystemEnum value on each access. Both processors are
    /// mapped to this array, so the source-system filter passes any defined value.
    /// </summary>
    public static ExternalSystemEnum[] GetAllExternalSystemEnums =>
      System.Enum.GetValues(typeof(ExternalSystemEnum)).Cast<ExternalSystemEnum>().ToArray();

    /// <summary>
    /// Returns the processors whose type list contains the given type and whose system list
    /// contains sourceSystem, which defaults to Wfp. For example, OutlookEventUpdated gives only
    /// SequentialCalendarSync, RemoveDuplicates gives only NonSequentialCalendarSync, and a type in
    /// neither array gives an empty array.
    /// </summary>
    public static MessageQueueEntryProcessorEnum[] GetProcessorEnums(MessageQueueEntryType messageQueueEntryType,
      ExternalSystemEnum sourceSystem = ExternalSystemEnum.Wfp)
    {
      // The indexer into the external-system map throws KeyNotFoundException for a processor that
      // is in the type map but not in the system map, so both dictionaries must list the same
      // keys.
      return MessageQueueEntryProcessorMap
        .Where(x => x.Value.Contains(messageQueueEntryType))
        .Where(x => MessageQueueEntryProcessorExternalSystemMap[x.Key].Contains(sourceSystem))
        .Select(x => x.Key)
        .ToArray();
    }

    public static readonly MessageQueueEntryType[] SequentialCalendarSyncMessageQueueEntryTypes = new[]
    {
      MessageQueueEntryType.OutlookEventCreated,
      MessageQueueEntryType.OutlookEventUpdated,
      MessageQueueEntryType.OutlookEventDeleted
    };
    
    public static readonly MessageQueueEntryType[] NonSequentialCalendarSyncMessageQueueEntryTypes = new[]
    {
      MessageQueueEntryType.RemoveOldAppointments,
      MessageQueueEntryType.RemoveDuplicates,
      MessageQueueEntryType.RunFullSynchronization,
      MessageQueueEntryType.ResynchronizeEventNotificationSubscriptions,
    };

    /// <summary>
    /// Static fields initialize in the order they appear in the file, so the two type arrays must
    /// stay declared above this map; moved below it, the map would hold null arrays.
    /// </summary>
    public static readonly Dictionary<MessageQueueEntryProcessorEnum, MessageQueueEntryType[]>
      MessageQueueEntryProcessorMap =
        new Dictionary<MessageQueueEntryProcessorEnum, MessageQueueEntryType[]>()
        {
          {
            MessageQueueEntryProcessorEnum.SequentialCalendarSync, SequentialCalendarSyncMessageQueueEntryTypes
          },
          {
            MessageQueueEntryProcessorEnum.NonSequentialCalendarSync, NonSequentialCalendarSyncMessageQueueEntryTypes
          },
        };

    public static readonly Dictionary<MessageQueueEntryProcessorEnum, ExternalSystemEnum[]>
      MessageQueueEntryProcessorExternalSystemMap =
        new Dictionary<MessageQueueEntryProcessorEnum, ExternalSystemEnum[]>()
        {
          {
            MessageQueueEntryProcessorEnum.SequentialCalendarSync, GetAllExternalSystemEnums
          },
          {
            MessageQueueEntryProcessorEnum.NonSequentialCalendarSync, GetAllExternalSystemEnums
          },
        };
  }
}
