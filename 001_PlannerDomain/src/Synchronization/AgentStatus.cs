/*
 * Records an agent's status type id and when it last changed.
 */
namespace Planner.Domain.Synchronization;

using System;

[Serializable]
public class AgentStatus
{
    public int AgentId { get; set; }
    public int AgentStatusTypeId { get; set; }
    public DateTime ChangedTime { get; set; }
}
