/*
 * Input for removing a person from a booking, identified by the task-person link, with an optional
 * cancellation cause type, a free-text cause and the calling system.
 */
using Planner.Domain.Enums;
using System;

namespace Planner.Domain.Requests
{
    [Serializable]
    public class RemovePersonFromBookingRequest
    {
        /// <summary>
        /// The external system is ExternalSystemEnum.Wfp when omitted; only SystemIdentifier can be
        /// reassigned after construction, and the other four values are read-only.
        /// </summary>
        public RemovePersonFromBookingRequest(Guid taskPersonStatusLinkId, Guid? taskCancellationCauseTypeId, string cancellationCause, SystemIdentifierEnum systemIdentifier, ExternalSystemEnum externalSystemEnum = ExternalSystemEnum.Wfp)
        {
            TaskPersonStatusLinkId = taskPersonStatusLinkId;
            TaskCancellationCauseTypeId = taskCancellationCauseTypeId;
            CancellationCause = cancellationCause;
            SystemIdentifier = systemIdentifier;
            ExternalSystemEnum = externalSystemEnum;
        }

        public Guid TaskPersonStatusLinkId { get; }
        public Guid? TaskCancellationCauseTypeId { get; }
        public string CancellationCause { get; }
        public SystemIdentifierEnum SystemIdentifier { get; set; }
        public ExternalSystemEnum ExternalSystemEnum { get; }
    }
}
