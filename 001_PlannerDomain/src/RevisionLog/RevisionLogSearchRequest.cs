/*
 * Search request for revision log entries in one root department, inheriting the include switches.
 * Root department, paging and FollowupStartTime are fixed by the constructor. Task number, person
 * status, CPR number, log type, date range, IP address, caseworker name and the details-accessed
 * flag are settable afterwards.
 */
using System;

namespace Planner.Domain.RevisionLog
{
    [Serializable]
    public class RevisionLogSearchRequest : AbstractGetRevisionLogRequest
    {
        public RevisionLogSearchRequest(Guid rootDepartmentId, int skip, int take, DateTime followupStartTime)
        {
            RootDepartmentId = rootDepartmentId;
            Skip = skip;
            Take = take;
            FollowupStartTime = followupStartTime;
        }

        public Guid RootDepartmentId { get; }

        public int Skip { get; }

        public int Take { get; }

        public string TaskNumber { get; set; }

        /// <summary>
        /// Nullable, like the other optional criteria below, so leaving it unset is distinct from
        /// any id.
        /// </summary>
        public Guid? PersonStatusId { get; set;  }
        
        public string CprNumber { get; set; }

        public int? RevisionLogTypeId { get; set; }

        /// <summary>
        /// FromDate and ToDate are both nullable, so either end of the range can be left unset
        /// independently.
        /// </summary>
        public DateTime? FromDate { get; set; }

        public DateTime? ToDate { get; set; }

        /// <summary>
        /// Unlike FromDate and ToDate, this date is required by the constructor and cannot change
        /// afterwards.
        /// </summary>
        public DateTime FollowupStartTime { get; }

        public string IpAddress { get; set; }
        public string CaseWorkerName { get; set; }
        
        public bool ShowDetailsAccessed { get; set; }

    }
}
