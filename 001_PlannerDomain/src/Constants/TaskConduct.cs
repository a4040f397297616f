/*
 * Defines five task conduct ids, for letter, personal, telephone, video and indirect citizen
 * contact, both as const strings and as Guids parsed from those strings. The string forms can
 * serve where a compile-time constant is required, such as switch cases or attribute arguments,
 * which a Guid cannot. Each Guid is built from its string, so the two forms always agree.
 */
using System;

namespace Planner.Domain.Constants
{
    public static class TaskConduct
    {
        public const string LetterTaskConductIdString = "8E5D7BA1-B7D8-4985-BBDA-F2B4C2CCCAC4";
        public const string PersonalTaskConductIdString = "39158E98-F170-4800-B1D1-CEFCFF2EF63F";
        public const string TelephoneTaskConductIdString = "C34C2E89-BA7D-4C0C-AB06-0AA71A357AB0";
        public const string VideoTaskConductIdString = "E44F315D-45F2-429B-BBEC-922245F4F294";
        public const string IndirectCitizenContactIdString = "952AC06D-E811-4A20-BF42-4DE94CF657F8";
        public static readonly Guid LetterTaskConductId = new(LetterTaskConductIdString);
        public static readonly Guid PersonalTaskConductId = new(PersonalTaskConductIdString);
        public static readonly Guid TelephoneTaskConductId = new(TelephoneTaskConductIdString);
        public static readonly Guid VideoTaskConductId = new(VideoTaskConductIdString);
        public static readonly Guid IndirectCitizenContactId = new(IndirectCitizenContactIdString);
    }
}
