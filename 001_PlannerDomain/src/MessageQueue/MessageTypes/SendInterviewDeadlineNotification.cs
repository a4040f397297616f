/*
 * Bundles the person status, communication rule, task type and deadline ids for one notification.
 * All are read-only after construction.
 */
namespace Planner.Domain.MessageQueue.MessageTypes;

using System;

[Serializable]
public class SendInterviewDeadlineNotification
{
    /// <summary>
    /// All four parameters are Guids, so swapped arguments still compile. The order is person
    /// status, rule, task type, then deadline.
    /// </summary>
    public SendInterviewDeadlineNotification(Guid personStatusId, Guid communicationRuleId, Guid taskTypeId, Guid interviewDeadlineId)
    {
        this.PersonStatusId = personStatusId;
        this.CommunicationRuleId = communicationRuleId;
        this.TaskTypeId = taskTypeId;
        this.InterviewDeadlineId = interviewDeadlineId;
    }

    public Guid PersonStatusId { get; }

    public Guid CommunicationRuleId { get; }

    public Guid TaskTypeId { get; }

    public Guid InterviewDeadlineId { get; }
}
