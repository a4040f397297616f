/*
 * Splits external booking sync statuses into a successful group (inserted, updated, deleted) and a
 * failed group (the matching errors). Each group is exposed only as integers, for comparison with
 * stored numeric values.
 */
using System.Linq;
using Planner.Domain.Enums;

namespace Planner.Domain.Constants
{
    public static class ExternalBookingSyncStatusTypeConst
    {
        /// <summary>
        /// Each call builds a fresh array. Cast&lt;int&gt; turns each enum into its underlying
        /// numeric value.
        /// </summary>
        public static int[] GetSynchronizedStatusesAsInts()
        {
            return GetSynchronizedStatuses().Cast<int>().ToArray();
        }

        public static int[] GetNoneSynchronizedStatusesAsInts()
        {
            return GetNoneSynchronizedStatuses().Cast<int>().ToArray();
        }

        private static ExternalBookingSyncStatusType[] GetSynchronizedStatuses()
        {
            return new []
            {
                ExternalBookingSyncStatusType.Inserted,
                ExternalBookingSyncStatusType.Updated,
                ExternalBookingSyncStatusType.Deleted
            };
        }

        private static ExternalBookingSyncStatusType[] GetNoneSynchronizedStatuses()
        {
            return new []
            {
                ExternalBookingSyncStatusType.InsertError,
                ExternalBookingSyncStatusType.UpdateError,
                ExternalBookingSyncStatusType.DeleteError
            };
        }
    }
}
