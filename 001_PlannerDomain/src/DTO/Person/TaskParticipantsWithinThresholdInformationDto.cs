/*
 * One entry of the threshold response: participant's full name, task start time, responsible
 * resource name and city.
 */
using System;

namespace Planner.Domain.DTO.Person
{
    [Serializable]
    public class TaskParticipantsWithinThresholdInformationDto
    {
        public string ParticipantFullName { get; set; }

        public DateTime TaskStartTime { get; set; }

        public string ResponsibleResourceName { get; set; }

        public string CityName { get; set; }
    }
}
