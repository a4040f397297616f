/*
 * Names a resource and an email address, with a nullable latest date already checked for
 * appointments.
 */
using System;

namespace Planner.Domain.DTO
{
    [Serializable]
    public class ResourceRemoveAppointmentsDto
    {
        public Guid ResourceId { get; set; }
        public string Email { get; set; }
        public DateTime? LatestDateCheckedForAppointments {get; set;}
    }
}
