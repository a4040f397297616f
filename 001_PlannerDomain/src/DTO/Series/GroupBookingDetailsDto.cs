/*
 * Details of one occurrence in a booking series: task id, title, dates, resource, location,
 * consultant, address parts, participant link ids and allowed actions. Four enum fields sit side
 * by side: Reason and Status use the deviation enums, DetailsStatus uses the booking status enum,
 * and Type uses the series deviation type enum.
 */
using Planner.Domain.Enums;
using Planner.Domain.Enums.OnlineBooking;
using System;
using System.Collections.Generic;

namespace Planner.Domain.DTO.Series
{
    [Serializable]
    public class GroupBookingDetailsDto
    {
        public Guid TaskId { get; set; }
        public string Title { get; set; }
        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }
        public Guid ResourceID { get; set; }
        public string EventLocation { get; set; }
        public Guid EventLocationId { get; set; }
        public string Consultant { get; set; }
        public bool ShowCaseWorkerName { get; set; }
        public bool IsDeleted { get; set; }
        public bool CanReschedule { get; set; }
        public bool CanCancel { get; set; }
        public string StreetName { get; set; }
        public string CityName { get; set; }
        public string ZipCode { get; set; }
        public List<Guid> TaskPersonStatusLinkIds { get; set; }
        public BookingDeviationCancellationReason Reason { get; set; }
        public BookingDeviationStatus Status { get; set; }
        public BookingStatusEnum DetailsStatus { get; set; }
        public BookingSeriesDeviationTypeEnum Type { get; set; }
        public int RebookingRule { get; set; }
    }
}
