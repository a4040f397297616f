/*
 * A date range plus daily start and end times given as minute counts.
 */
using System;

namespace Planner.Domain.DTO.Series.SeriesBookingOverview
{
    [Serializable]
    public class PeriodDto
    {
        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }
        public int StartTimeInMinutes { get; set; }
        public int EndTimeInMinutes { get; set; }
    }
}
