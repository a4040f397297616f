/*
 * Describes a node of the online offer catalogue, with a Type value and nested children in
 * ListOfCategoriesOffers that form a tree. It carries display texts, an icon string, validity
 * dates, allowed durations, caseworker message settings, single and series booking settings,
 * reception queues and working hours.
 */
using Planner.Domain.Enums;
using System;
using System.Collections.Generic;

namespace Planner.Domain.DTO.OnlineBooking
{
    [Serializable]
    public class CategoryOfferDto
    {
        public Guid Id { get; set; }

        public Guid? ParentId { get; set; }

        public string Title { get; set; }

        public string Description { get; set; }

        public string InformationText { get; set; }

        public DateTime ExpiryDate { get; set; }

        public DateTime StartDate { get; set; }

        public CategoryTreeViewModelType Type { get; set; }

        public TaskFormCode TaskForm { get; set; }

        public string IconBase64 { get; set; }

        public bool ShowCaseWorkerName { get; set; }

        public bool ShowHardwareResourceName { get; set; }

        public List<CategoryOfferDto> ListOfCategoriesOffers { get; set; }

        public List<int> DurationsInMinutes { get; set; }

        public bool AllowMessageForCaseworker { get; set; }
        
        /// <summary>
        /// Nothing in this class ties this flag to AllowMessageForCaseworker, so callers must keep
        /// the two consistent.
        /// </summary>
        public bool IsMessageForCaseworkerMandatory { get; set; }

        public string MessageForCaseworkerDescription { get; set; }

        public bool AllowCategorization { get; set; }

        public DateTime? LastBookableDate { get; set; }

        /// <summary>
        /// AllowSingleBooking and AllowSeriesBooking are nullable, so null is a third state apart
        /// from false. Their BookingType fields always hold a value.
        /// </summary>
        public bool? AllowSingleBooking { get; set; }

        public BookingType SingleBookingType { get; set; }

        public bool? AllowSeriesBooking { get; set; }

        public BookingType SeriesBookingType { get; set; }

        public bool IsQuadaza { get; set; }

        public List<ReceptionQueueDto> ReceptionQueues { get; set; }

        public List<WorkingHour> WorkingHours { get; set; }
    }
}
