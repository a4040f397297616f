using Planner.Domain.Enums;
using System;
using System.Collections.Generic;

namespace Planner.Domain.DTO
{
    /// <summary>
    /// A DTO for a workview appointment for a person, i.e. new appointment for a person that has not show up in the workview yet.
    /// </summary>
    [Serializable]
    public class WorkviewArrivalDto
    {
        public Guid TaskId { get; set; }

        public Guid DepartmentId { get; set; }

        public string Title { get; set; }

        public DateTime StartTime { get; set; }
        
        public DateTime EndTime { get; set; }

        public string Description { get; set; }

        /// <summary>
        /// A list of all resource ids for each person in the group
        /// </summary>
        public List<Guid> PersonResourceIds { get; set; }

        /// <summary>
        /// The arrival state as last set for this person.
        /// </summary>
        public ArrivalStatusEnum ArrivalStatus { get; set; }

        public string ArrivalNumber { get; set; }

        public Guid PersonStatusId { get; set; }

        public string PersonGivenName { get; set; }

        public string PersonSurName { get; set; }

        public string CivilRegistrationIdentifier { get; set; }

    }
}
