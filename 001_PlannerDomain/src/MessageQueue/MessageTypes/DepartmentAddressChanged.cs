/*
 * Carries a department's new address id, its previous one (which may be null) and a notify flag.
 */
namespace Planner.Domain.MessageQueue.MessageTypes;

using System;

[Serializable]
public class DepartmentAddressChanged
{
    public Guid DepartmentId { get; set; }

    public Guid NewAddressId { get; set; }

    public Guid? OldAddressId { get; set; }

    public bool NotifyCitizensAboutAddress { get; set; }
}
