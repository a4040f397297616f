/*
 * Summarises a booking series on one weekday: the resource names, start and end times as minute
 * counts, the date range, and per-occurrence deviations as GroupBookingDetailsDto entries.
 */
using Planner.Domain.Enums;
using System;
using System.Collections.Generic;

namespace Planner.Domain.DTO.Series
{
    [Serializable]
    public class BookingSeriesDto
    {
        public string ResponsibleResourceName { get; set; }
        public string ResourceName { get; set; }
        public DayOfWeekCustomEnum Weekday { get; set; }
        public int StartTimeInMinutes { get; set; }
        public int EndTimeInMinutes { get; set; }
        public DateTime FromDate { get; set; }
        public DateTime ToDate { get; set; }
        public List<GroupBookingDetailsDto> Deviations { get; set; }
    }
}
