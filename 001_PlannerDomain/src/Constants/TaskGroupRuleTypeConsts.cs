/*
 * Collects the fixed Guid ids of task group rule types. They cover person attributes, age, date of
 * birth, category and type, plus absence type and external operator referrals. Further ids cover
 * unemployment duration, activity, fund and fund branch, jobcenter and district, interview
 * deadline, personal attendance, profession, grant, benefits period form, process language and
 * special processes. Each value is parsed during type initialisation, so a malformed string would
 * throw TypeInitializationException on first access to the class.
 */
using System;

namespace Planner.Domain.Constants
{
    public static class TaskGroupRuleTypeConsts
    {
        public static readonly Guid Attribute = new("E82C4701-F938-43D6-A772-D31091DDBA02");
        public static readonly Guid PersonAge = new("550D1352-B048-451F-9205-1E9ECA254C63");
        public static readonly Guid AbsenceType = new("5EC79E6A-E8CA-472A-878B-3559D6AA3893");
        public static readonly Guid HasExternalOperatorReferral = new("969200C2-7906-4441-AD0F-BC5E3160B7E5");
        public static readonly Guid ExternalOperatorReferral = new("D626B663-E825-4FB8-B562-8EA30D75F544");
        public static readonly Guid PersonCategory = new("483169B6-68E8-4F6B-B0B3-BCC6CB35ACE9");
        public static readonly Guid PersonType = new("D65B2C92-E92D-43CB-B047-F0FF883BE35E");
        public static readonly Guid UnemploymentOrEnrollmentDuration = new("8BECF8C9-6721-408E-ABC5-2B88861E22A4");
        public static readonly Guid Jobcenter = new("3E3E7AC3-FA28-443C-8485-22C4304E87A8");
        public static readonly Guid District = new("43F4482F-890E-4F9B-8E28-FC8F098FD754");
        public static readonly Guid UnemploymentActivity = new("4497DFD0-F9C4-4749-BC30-E38F0D037AD0");
        public static readonly Guid DateOfBirth = new("177B66A4-3358-48F1-BBB6-240C2F37D4B6");
        /// <summary>
        /// Some ids here are lowercase and others uppercase; Guid parsing ignores case, so equality
        /// comparisons are unaffected.
        /// </summary>
        public static readonly Guid UnemploymentFund = new("e4b41d7c-f646-4800-ae0b-cacdc617ce63");
        public static readonly Guid HasInterviewDeadline = new("B3C4F9FE-B9A9-4E9C-83A6-63E51F3A11AC");
        public static readonly Guid UnemploymentFundBranch = new("3258C83F-9B1E-4B6E-B65F-58473D934CF6");
        public static readonly Guid PersonalAttendance = new("9DF02F60-7A41-11ED-A77E-0800200C9A66");
        public static readonly Guid Profession = new("ddc67d90-4659-4f76-be09-b3632a65d031");
        public static readonly Guid Grant = new("B8C4ED56-F834-4EE4-A29F-34428B3D9539");
        public static readonly Guid BenefitsPeriodForm = new("0f8fad5b-d9cb-469f-a165-70867728950e");
        public static readonly Guid ProcessLanguage = new("A46B35A5-241D-4969-9C99-AF26D7AAB565");
        public static readonly Guid ProcessIsSpecial = new("19151601-B83E-4DDE-92CD-A7C6575EDB59");
    }
}
