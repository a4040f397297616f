/*
 * Immutable input for cancelling bookings of a citizen identified by CPR number within one tenant.
 * It holds a RemovalFrom time, the cause type id, the user log and the comment to record. Every
 * value is fixed by the single constructor, which stores the arguments without checks.
 */
using System;
using Planner.Domain.Enums;
using Planner.Domain.Log;

namespace Planner.Domain.Requests.BookingActions.Cancel
{
    [Serializable]
    public class CancelFutureBookingsForCitizenRequest
    {
        public string CprNumber { get; }
        public int TenantId { get; }
        public Guid TaskCancellationCauseTypeId { get; }

        /// <summary>
        /// Nullable, so callers may pass no service provider at all.
        /// </summary>
        public ServiceProviderEnum? ServiceProviderEnumToCancelFor { get; }
        public UserLog UserLog { get; }
        public string CancellationComment { get; }
        public DateTime RemovalFrom { get; }


        public CancelFutureBookingsForCitizenRequest(string cprNumber, int tenantId, Guid taskCancellationCauseTypeId,
            ServiceProviderEnum? serviceProviderEnumToCancelFor, UserLog userLog, string cancellationComment,
            DateTime removalFrom)
        {
            CprNumber = cprNumber;
            TenantId = tenantId;
            TaskCancellationCauseTypeId = taskCancellationCauseTypeId;
            ServiceProviderEnumToCancelFor = serviceProviderEnumToCancelFor;
            UserLog = userLog;
            CancellationComment = cancellationComment;
            RemovalFrom = removalFrom;
        }
    }
}
