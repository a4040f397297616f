/*
 * Applies one recurrence interval, marked Required for validation, to a list of task identifiers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Planner.Domain.DTO
{
    [Serializable]
    public class RecurrenceIntervalWithTaskIdsDto
    {
        public List<Guid> TaskIds { get; set; }

        [Required]
        public RecurrenceIntervalDto RecurrenceInterval { get; set; }
    }
}
