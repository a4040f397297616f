/*
 * Fixed Guid ids for six task cancellation causes: cancelled by the citizen, cancelled by the
 * authority, citizen moved, citizen dead, an error at creation and missing payment.
 */
using System;

namespace Planner.Domain.Constants
{
    public static class TaskCancellationCauseTypeConsts
    {
        public static readonly Guid CancelledByCitizen = new("E015EC0B-E7D9-4650-B89F-0BEBA1557350");
        public static readonly Guid CancelledByAuthority = new("4E205371-7554-4A9B-A36B-4E1860CD953A");
        public static readonly Guid CitizenMoved = new("ED936C3A-D0B7-4E42-B1CF-9679DDD06266");
        public static readonly Guid CitizenIsDead = new("46A3A0E2-4320-44BD-8A6B-0464D62C108B");
        public static readonly Guid ErrorCreation = new("7C88FB01-FF28-4FD7-B308-E0A1AF63D772");
        public static readonly Guid MissingPayment = new("B14A341A-08F0-4BAF-B49F-F0DE276C5986");
    }
}
