using System;
using Planner.Domain.Enums;

namespace Planner.Domain.Requests.BookingActions
{
    /// <summary>
    /// Request from the call-in engine to book a citizen for a task type before a last allowed
    /// date.
    /// </summary>
    [Serializable]
    public class CreateBookingByCallInEngineRequest
    {
        public string CivilRegistrationIdentifier { get; private set; }
        /// <summary>
        /// The doubled word is part of the property name; it is filled from the taskTypeExternalId
        /// argument.
        /// </summary>
        public int TaskTypeExternalExternalId { get; private set; }
        /// <summary>
        /// This variable should only be supplied if the task type is a config task type, and will be used to distinguish between variants of task types
        /// </summary>
        public Guid? TaskTypeVariantId { get; private set; }
        public DateTime LastAllowedBookingDate { get; private set; }
        public bool RequireProfessionRule { get; private set; }
        /// <summary>
        /// Fixed at construction; the other properties have private setters.
        /// </summary>
        public SystemIdentifierEnum SystemIdentifier { get; }

        /// <summary>
        /// Inputs are stored without checks, so a null identifier or variant passes through
        /// unchanged.
        /// </summary>
        public CreateBookingByCallInEngineRequest(string civilRegistrationIdentifier, int taskTypeExternalId, Guid? taskTypeVariantId, DateTime lastAllowedBookingDate, bool requireProfessionRule, SystemIdentifierEnum systemIdentifier)
        {
            CivilRegistrationIdentifier = civilRegistrationIdentifier;
            TaskTypeExternalExternalId = taskTypeExternalId;
            TaskTypeVariantId = taskTypeVariantId;
            LastAllowedBookingDate = lastAllowedBookingDate;
            SystemIdentifier = systemIdentifier;
            RequireProfessionRule = requireProfessionRule;
        }

    }
}
