/*
 * Immutable pair of a task id and the status link ids listed as having a premerged letter. The
 * list reference is stored as given, not copied.
 */
using System;
using System.Collections.Generic;

namespace Planner.Domain.Requests.BookingActions.CallUp
{
    [Serializable]
    public class CallUpWithPremergedRequest
    {
        public Guid TaskId { get; }
        public List<Guid> TaskPersonStatusLinkIdsWithPremergedLetter { get; }

        public CallUpWithPremergedRequest(Guid taskId, List<Guid> taskPersonStatusLinkIdsWithPremergedLetter)
        {
            TaskId = taskId;
            TaskPersonStatusLinkIdsWithPremergedLetter = taskPersonStatusLinkIdsWithPremergedLetter;
        }
    }
}
