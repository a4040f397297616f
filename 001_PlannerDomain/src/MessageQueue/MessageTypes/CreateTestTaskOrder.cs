/*
 * Describes an order for a test task in a department and task group, with its deadline window,
 * urgency, case data, persons and resource rules. Unlike most messages here it has no partition
 * key.
 */
namespace Planner.Domain.MessageQueue.MessageTypes;

using System;
using System.Collections.Generic;

using Planner.Domain.Requests.ResourceRules;

[Serializable]
public class CreateTestTaskOrder
{
    public Guid DepartmentId { get; set; }

    public Guid TaskGroupId { get; set; }

    /// <summary>
    /// Nullable, so an order can name no variant.
    /// </summary>
    public Guid? TaskTypeVariantId { get; set; }

    public DateTime ApplicationDate { get; set; }

    public DateTime DeadlineFrom { get; set; }

    public DateTime DeadlineTo { get; set; }

    public string? Note { get; set; }

    public bool IsUrgent { get; set; }

    public string CaseNumber { get; set; }

    public long? RecordId { get; set; }

    public long? RecordNumber { get; set; }

    /// <summary>
    /// Starts as an empty list, not null, so a sender that adds no persons still yields a
    /// collection that can be enumerated.
    /// </summary>
    public List<Person> Persons { get; set; } = new();

    /// <summary>
    /// Also starts as an empty list rather than null.
    /// </summary>
    public List<ResourceRuleRequest> Rules { get; set; } = new();

    /// <summary>
    /// Holds one person's role and flags. The three booleans are independent, so a person can be
    /// applicant, participant, both or neither.
    /// </summary>
    [Serializable]
    public class Person
    {
        public Guid PersonStatusId { get; set; }

        public Guid RoleTypeId { get; set; }

        public bool IsApplicant { get; set; }

        public bool IsParticipant { get; set; }

        public bool IsCommunicationEnabled { get; set; }
    }
}
