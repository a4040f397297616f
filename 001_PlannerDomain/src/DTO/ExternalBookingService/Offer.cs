/*
 * Bookable offer for the external booking service. It holds its task group, optional external type
 * ids, duration, a start date with an optional end date, name and description, an individual
 * meeting location and the offered caseworkers.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;

namespace Planner.Domain.DTO.ExternalBookingService
{
    [Serializable]
    [DebuggerDisplay("Name = {Name}; Description = {Description}")]
    public class Offer
    {
        public Guid TaskGroupID { get; set; }

        public int? TaskTypeExternalID { get; set; }

        public int? TaskFormTypeExternalID { get; set; }

        public int? TaskContactTypeExternalID { get; set; }

        public int DurationInMinutes { get; set; }

        public DateTime StartPeriodDate { get; set; }

        public DateTime? EndPeriodDate { get; set; }

        public bool AllowChoiceOfCaseWorker { get; set; }

        public string Name { get; set; }

        public string Description { get; set; }

        public MeetingLocation IndividualMeetingLocation { get; set; }

        /// <summary>
        /// Starts as an empty list, so a new Offer has no null caseworker list.
        /// </summary>
        public List<CaseWorker> CaseWorkers { get; set; } = new List<CaseWorker>();
    }
}
