/*
 * Paged revision log request for one task: entries from FromDate, skipping Skip entries and
 * returning up to Take. The four values are fixed at construction. The include switches are
 * inherited and stay settable.
 */
using System;

namespace Planner.Domain.RevisionLog
{
    [Serializable]
    public class GetRevisionLogForTaskIdRequest : AbstractGetRevisionLogRequest
    {
        public GetRevisionLogForTaskIdRequest(Guid taskId, DateTime fromDate, int skip, int take)
        {
            TaskId = taskId;
            FromDate = fromDate;
            Skip = skip;
            Take = take;
        }

        public Guid TaskId { get; }

        public DateTime FromDate { get; }

        public int Skip { get; }

        public int Take { get; }
    }
}
