/*
 * Describes a recurrence with a required pattern, optional start and end dates, and an optional
 * every-nth-week interval.
 */
using Planner.Domain.Enums;
using System;
using System.ComponentModel.DataAnnotations;

namespace Planner.Domain.DTO
{
    [Serializable]
    public class RecurrenceIntervalDto
    {
        [Required]
        public RecurrencePatternEnum RecurrenceType { get; set; }

        public DateTime? StartDate { get; set; }
        
        public DateTime? EndDate { get; set; }

        public int? EveryNthWeek { get; set; }

    }
}
