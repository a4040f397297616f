/*
 * Carries bookable time slots for online booking and a comparer for them. BookingOptionDto may
 * also hold in-memory Task and Resource objects, which JsonIgnore keeps out of JSON. The
 * collection types group slots with their resources.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace Planner.Domain.DTO.OnlineBooking
{
    [Serializable]
    public class BookingOptionCollectionAndTaskGroupDto
    {
        public TaskGroup TaskGroup { get; set; }
        public List<BookingOptionDto> BookingOptions { get; set; }
        public List<BookingDto.ResourceDto> Resources { get; set; }
    }

    [Serializable]
    public class BookingOptionCollectionDto
    {
        /// <summary>
        /// [NonSerialized] applies only to fields, so TaskGroup is a field rather than a property,
        /// which keeps it out of runtime serialisation.
        /// </summary>
        [NonSerialized]
        public TaskGroup TaskGroup;

        /// <summary>
        /// Can be null if the system does not have a calendar availability set up for the offer.
        /// </summary>
        public DateTime? LastBookableDate { get; set; }

        public List<BookingOptionDto> BookingOptions { get; set; }

        public List<BookingDto.ResourceDto> Resources { get; set; }
    }

    [Serializable]
    public class BookingOptionDto
    {
        public Guid TaskId { get; set; }

        public DateTime StartTime { get; set; }

        public DateTime EndTime { get; set; }

        /// <summary>
        /// Built anew from StartTime and EndTime on each read, so it always follows them.
        /// </summary>
        [JsonIgnore]
        public Planner.Domain.ValueTypes.Period Period
        {
            get
            {
                return new Planner.Domain.ValueTypes.Period(this.StartTime, this.EndTime);
            }
        }

        public bool CanRebook { get; set; }

        public bool CanCancel { get; set; }

        public string Address { get; set; }

        public bool ShowCaseWorkerName { get; set; }

        public List<Guid> ResourceIdCollection { get; set; }

        [JsonIgnore]
        public List<Resource> ResourceCollection { get; set; }

        [JsonIgnore]
        public Task Task { get; set; }

        /// <summary>
        /// When this option has a Task, the answer comes from other.Overlaps on that task.
        /// Otherwise only the two Periods are intersected. other must not be null.
        /// </summary>
        public bool Overlaps(Task other)
        {
            if (this.Task != null)
            {
                return other.Overlaps(this.Task);
            }

            return this.Period.Intersects(other.Period);
        }
    }

    [Serializable]
    public class BookingOptionDtoRecurringComparer : IEqualityComparer<BookingOptionDto>
    {
        public static readonly BookingOptionDtoRecurringComparer Instance = new BookingOptionDtoRecurringComparer();

        /// <summary>
        /// Dates are ignored. A 09:00 Monday slot with resources {A, B} equals a 09:00 Tuesday slot
        /// with {B, A}, because the resources are compared as sets. Both ResourceIdCollection lists
        /// must be non-null.
        /// </summary>
        public bool Equals(BookingOptionDto x, BookingOptionDto y)
        {
            if (x.StartTime.TimeOfDay != y.StartTime.TimeOfDay)
            {
                return false;
            }

            var equalityComparer = new HashSet<Guid>(x.ResourceIdCollection);
            return equalityComparer.SetEquals(y.ResourceIdCollection);
        }

        /// <summary>
        /// Hashes only the time of day, which equal items always share, so the hash stays
        /// consistent with Equals.
        /// </summary>
        public int GetHashCode(BookingOptionDto obj)
        {
            return obj.StartTime.TimeOfDay.GetHashCode();
        }
    }
}
