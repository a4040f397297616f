/*
 * Fixed identity values: a CVR string, a set of domain names, a no-reply sender address and a
 * display name. The domain set uses the default HashSet comparer, so lookups are ordinal and
 * case-sensitive.
 */
using System.Collections.Generic;

namespace Planner.Domain.Constants
{
    public static class Norvira
    {
        public const string Cvr = "00000000";

        public static readonly HashSet<string> DomainNames = new HashSet<string>(new[] { "norvira.hq", "norvira.dk" });
        public const string NoReplyEmailAddress = "NoReply@noreply-host.example";
        public const string WorkforcePlannerFullName = "Workforce-Planner";
    }
}
