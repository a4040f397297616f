/*
 * Fixed external user ids for two system accounts, a bot and an unknown user, held as public
 * static Guid fields.
 */
using System;

namespace Planner.Domain.Constants
{
    public static class ExternalUserConst
    {
        public static Guid QuadazaSystemExternalUserId = new Guid("8289BE70-910A-439A-BE3F-A0119022D906");
        public static Guid WFPSystemExternalUserId = new Guid("3B3869CB-E71F-4ABD-A800-3E94A78B1931");
        public static Guid WFPBotExternalUserId = new Guid("BA6F99B2-4BC6-4CD0-8E8B-097C27D7E681");
        public static Guid UnknownExternalUserId = new Guid("9FA72D88-52A6-4194-B0C0-1D99D6ADCA9C");
    }
}
