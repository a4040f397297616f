/*
 * Revision log request for a single entry, plus the inherited include switches.
 */
using System;

namespace Planner.Domain.RevisionLog
{
    [Serializable]
    public class GetRevisionLogByIdRequest : AbstractGetRevisionLogRequest
    {
        public GetRevisionLogByIdRequest(Guid revisionLogId)
        {
            RevisionLogId = revisionLogId;
        }

        /// <summary>
        /// Get-only, fixed by the constructor.
        /// </summary>
        public Guid RevisionLogId { get; }
    }
}
