/*
 * Translates interview deadline states between fixed Guid identifiers and
 * InterviewDeadlineStatusEnum values in both directions, and lists the three states that are not
 * closed. Each state is kept twice: as a readonly Guid for comparisons, and as an uppercase string
 * constant that the Guid-to-enum switch uses as a case label. The two copies of each identifier
 * must therefore always hold the same value.
 */
using Planner.Domain.Enums;
using System;

namespace Planner.Domain.Constants
{
    public static class InterviewDeadlineStatusType
    {
        /// <summary>
        /// A Guid can't be a compile-time constant, so these are readonly fields, parsed once when
        /// the class is first used.
        /// </summary>
        public static readonly Guid ActiveId = new Guid("A80CCA1B-C58F-4979-91ED-84F35F1A031D");
        public static readonly Guid FulfilledId = new Guid("68E7D972-1FB9-4D0A-8351-770E78165CBC");
        public static readonly Guid ClosedExceededId = new Guid("16830EEB-034A-4262-A7ED-3F3FB15C3975");
        public static readonly Guid AdministrativeClosedId = new Guid("FC8ADD4C-9996-4081-8567-175FD811CBA5");
        public static readonly Guid ClosedFulfilledId = new Guid("25052AB7-1C5E-4D68-9D25-E66E4010525F");
        public static readonly Guid InactiveId = new Guid("0DE2DB2A-885C-4313-8145-1DDDC1978DA7");
        /// <summary>
        /// Case labels must be constants, which is why these strings exist; they must stay
        /// uppercase, hyphenated and without braces to match the switch key built from a Guid.
        /// </summary>
        public const string Active = "A80CCA1B-C58F-4979-91ED-84F35F1A031D";
        public const string Fulfilled = "68E7D972-1FB9-4D0A-8351-770E78165CBC";
        public const string ClosedExceeded = "16830EEB-034A-4262-A7ED-3F3FB15C3975";
        public const string AdministrativeClosed = "FC8ADD4C-9996-4081-8567-175FD811CBA5";
        public const string ClosedFulfilled = "25052AB7-1C5E-4D68-9D25-E66E4010525F";
        public const string Inactive = "0DE2DB2A-885C-4313-8145-1DDDC1978DA7";

        public static InterviewDeadlineStatusEnum GetInterviewDeadlineStatusEnumFromInterviewDeadlineStatusTypeId(Guid interviewDeadlineStatusTypeId)
        {
            // Guid.ToString() produces lowercase hex in the hyphenated form, so ToUpper is what
            // lets an id such as ActiveId match its Active constant.
            switch (interviewDeadlineStatusTypeId.ToString().ToUpper())
            {
                case Active:
                    return InterviewDeadlineStatusEnum.Active;
                case Fulfilled:
                    return InterviewDeadlineStatusEnum.Fulfilled;
                case ClosedExceeded:
                    return InterviewDeadlineStatusEnum.ClosedExceeded;
                case AdministrativeClosed:
                    return InterviewDeadlineStatusEnum.AdministrativeClosed;
                case ClosedFulfilled:
                    return InterviewDeadlineStatusEnum.ClosedFulfilled;
                case Inactive:
                    return InterviewDeadlineStatusEnum.Inactive;
                default:
                    // Any other id, Guid.Empty included, throws rather than falling back to a
                    // default state.
                    throw new NotSupportedException("Not supported InterviewDeadlineStatusTypeId: " + interviewDeadlineStatusTypeId);
            }
        }

        /// <summary>
        /// Inverse of the method above. Both switches cover the same six states, so converting an
        /// id to its enum and back returns the same Guid.
        /// </summary>
        public static Guid GetInterviewDeadlineStatusTypeIdFromInterviewDeadlineStatusEnum(InterviewDeadlineStatusEnum interviewDeadlineStatusType)
        {
            switch (interviewDeadlineStatusType)
            {
                case InterviewDeadlineStatusEnum.Active:
                    return ActiveId;
                case InterviewDeadlineStatusEnum.Fulfilled:
                    return FulfilledId;
                case InterviewDeadlineStatusEnum.ClosedExceeded:
                    return ClosedExceededId;
                case InterviewDeadlineStatusEnum.AdministrativeClosed:
                    return AdministrativeClosedId;
                case InterviewDeadlineStatusEnum.ClosedFulfilled:
                    return ClosedFulfilledId;
                case InterviewDeadlineStatusEnum.Inactive:
                    return InactiveId;
                default:
                    // Reached by a value outside the six named members, such as an integer cast to
                    // the enum.
                    throw new NotSupportedException("Not supported interviewDeadlineStatusType: " + interviewDeadlineStatusType);
            }

        }

        /// <summary>
        /// Builds a new array on every call, so a caller that changes it affects no one else. The
        /// three closed states are left out.
        /// </summary>
        public static InterviewDeadlineStatusEnum[] GetNoneClosedStatusEnums()
        {
            return new InterviewDeadlineStatusEnum[]
            {
                InterviewDeadlineStatusEnum.Active,
                InterviewDeadlineStatusEnum.Inactive,
                InterviewDeadlineStatusEnum.Fulfilled
            };
        }

        /// <summary>
        /// Guid form of the same three states in the same order, so it must change together with
        /// the enum list above.
        /// </summary>
        public static Guid[] GetNoneClosedStatusIds()
        {
            return new Guid[]
            {
                ActiveId,
                InactiveId,
                FulfilledId
            };
        }
    }
}
