/*
 * Holds the list of external systems, Quadaza and FoaFiks, that are singled out as not syncing
 * through the queue.
 */
using System;
using System.Collections.Generic;

namespace Planner.Domain.Enums;

[Serializable]
public class ExternalSystemConstants
{
    /// <summary>
    /// A single static list instance, so any change to it is seen by every caller.
    /// </summary>
    public static List<ExternalSystemEnum> ExternalSystemsNotUsingTheQueueForSync = new List<ExternalSystemEnum>() {
        ExternalSystemEnum.Quadaza, ExternalSystemEnum.FoaFiks
    };
}
