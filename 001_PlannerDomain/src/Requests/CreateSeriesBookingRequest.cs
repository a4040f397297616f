/*
 * Carries what is needed to book a recurring series for one resource in one task group: the title,
 * category, recurrence pattern, length in minutes, message, person, booking type and an optional
 * person group.
 */
using System;
using Planner.Domain.Enums;


namespace Planner.Domain.Requests
{
    [Serializable]
    public class CreateSeriesBookingRequest
    {
        public Guid ResourceId { get; set; }
        public Guid TaskGroupId { get; set; }
        public string Title { get; set; }
        public TaskCategoryEnum Category { get; set; }
        public DTO.TaskRecurrenceDto Recurrence { get; set; }
        public string BookingMessage { get; set; }
        public Guid? PersonGroupId { get; set; }
        public int DurationInMinutes { get; set; }
        public Person Person { get; set; }
        public int BookingType { get; set; }
    }
}
