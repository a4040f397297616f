/*
 * Carries only a PspReference string.
 */
namespace Planner.Domain.MessageQueue.MessageTypes;

using System;

[Serializable]
public class PaymentCompleted
{
    public string PspReference { get; set; }
}
