/*
 * Header names attached to queued messages: source system, revision log user and defer count.
 */
namespace Planner.Domain.MessageQueue.Config;

public static class WfpMessageHeaders
{
    public const string MessageSourceSystem = "WFP-Message-Source-System";
    public const string RevisionLogUserId = "WFP-Revision-Log-User-Id";
    public const string DeferCount = "WFP-Defer-Count";
}
