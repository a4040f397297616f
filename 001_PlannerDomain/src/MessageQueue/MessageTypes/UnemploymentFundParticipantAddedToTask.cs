/*
 * Carries one task person status link id.
 */
namespace Planner.Domain.MessageQueue.MessageTypes;

using System;

[Serializable]
public class UnemploymentFundParticipantAddedToTask
{
    public Guid TaskPersonStatusLinkId { get; set; }
}
