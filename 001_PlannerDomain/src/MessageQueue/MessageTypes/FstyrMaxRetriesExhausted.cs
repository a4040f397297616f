/*
 * Carries an optional task id and an optional task person status link id; either may be null.
 */
namespace Planner.Domain.MessageQueue.MessageTypes;

using System;

[Serializable]
public class FstyrMaxRetriesExhausted
{
    public Guid? TaskId { get; set; }

    public Guid? TaskPersonStatusLinkId { get; set; }
}
