/*
 * Identifies a person or hardware resource in a calendar view by id, name and email.
 */
using System;

namespace Planner.Domain.DTO.OnlineBooking
{
    [Serializable]
    public class CalendarResourceDto
    {
        public Guid Id { get; set; }

        public string Name { get; set; }

        public string Email { get; set; }

        public bool IsHardware { get; set; }
    }
}
