/*
 * Fixed GUIDs for the states of an interview deadline: active, fulfilled, closed after being
 * exceeded, closed administratively, closed as fulfilled, and inactive. Because they are static
 * readonly, not const, they are compared with == or Equals and cannot be used as switch case
 * labels.
 */
using System;

namespace Planner.Domain.Constants
{
    public static class InterviewDeadlineConsts
    {
        public static readonly Guid Active = new Guid("A80CCA1B-C58F-4979-91ED-84F35F1A031D");
        public static readonly Guid Fulfilled = new Guid("68E7D972-1FB9-4D0A-8351-770E78165CBC");
        public static readonly Guid ClosedExceeded = new Guid("16830EEB-034A-4262-A7ED-3F3FB15C3975");
        public static readonly Guid AdministrativeClosed = new Guid("FC8ADD4C-9996-4081-8567-175FD811CBA5");
        public static readonly Guid ClosedFulfilled = new Guid("25052AB7-1C5E-4D68-9D25-E66E4010525F");
        public static readonly Guid Inactive = new Guid("0DE2DB2A-885C-4313-8145-1DDDC1978DA7");
    }
}
