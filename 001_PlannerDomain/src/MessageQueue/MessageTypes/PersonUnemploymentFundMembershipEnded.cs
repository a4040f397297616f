/*
 * Carries only a Cpr string.
 */
namespace Planner.Domain.MessageQueue.MessageTypes;

using System;

[Serializable]
public class PersonUnemploymentFundMembershipEnded
{
    public string Cpr { get; set; }
}
