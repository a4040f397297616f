/*
 * Serializable, tenant-scoped record of a person status's meeting participation choice: the choice
 * type id, a yes-or-no MeetingParticipation flag and the time it happened.
 */
using Planner.Domain.Enums;
using System;

namespace Planner.Domain
{
    [Serializable]
    public class PersonStatusMeetingParticipationChoiceType
    {
        public Guid PersonStatusMeetingParticipationChoiceTypeId { get; set; }
        public Guid PersonStatusId { get; set; }
        public Guid MeetingParticipationChoiceTypeId { get; set; }
        public bool MeetingParticipation { get; set; }
        public DateTime IncidentTime { get; set; }
        public int TenantId { get; set; }
    }
}
