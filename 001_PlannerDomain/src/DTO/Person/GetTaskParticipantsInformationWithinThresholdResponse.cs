/*
 * Returns a threshold in hours with participant entries. The collection starts as an empty array,
 * so it is null only if someone assigns null.
 */
using System;
using System.Collections.Generic;

namespace Planner.Domain.DTO.Person
{
    [Serializable]
    public class GetTaskParticipantsInformationWithinThresholdResponse
    {
        public int ThresholdHours { get; set; }
        public IReadOnlyCollection<TaskParticipantsWithinThresholdInformationDto>
            TaskParticipantsThresholdInformations
        { get; set; } = Array.Empty<TaskParticipantsWithinThresholdInformationDto>();
    }
}
