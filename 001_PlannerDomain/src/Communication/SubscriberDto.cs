/*
 * Carries a subscriber's string id, name and customer number as a serializable transfer object.
 */
using System;

namespace Planner.Domain.Communication;

[Serializable]
public class SubscriberDto
{
    public string SubscriberId { get; set; }
    public string Name { get; set; }
    public string EconomicsCustomerNumber { get; set; }
}
