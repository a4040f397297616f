/*
 * Describes a search for a common task to book a person into: the start time, task type, variant,
 * department, an optional look-back in DurationBeforeBooking and the booking-option view in use.
 * It is built either from explicit values or from a RescheduleBookingByPersonRequest, and
 * GetCommonTasksByStartDateTimeRequest can in turn be constructed from it.
 */
using Norvira.General;
using Planner.Domain.Enums;
using System;

namespace Planner.Domain.Requests.Task
{
    [Serializable]
    public class GetDestinationCommonTaskToBookRequest
    {
        public GetDestinationCommonTaskToBookRequest(DateTime startDateTime, Guid taskTypeId, Guid? taskTypeVariantId, Guid departmentId, int? durationBeforeBooking, BookingOptionResourceViewEnum bookingOptionResourceViewEnum)
        {
            StartDateTime = startDateTime;

            TaskTypeId = taskTypeId;
            TaskTypeVariantId = taskTypeVariantId;
            DepartmentId = departmentId;

            DurationBeforeBooking = durationBeforeBooking;
            BookingOptionResourceViewEnum = bookingOptionResourceViewEnum;
        }

        public GetDestinationCommonTaskToBookRequest(RescheduleBookingByPersonRequest rescheduleBookingByPersonRequest, int? durationBeforeBooking)
        {
            // Type, variant and department are read from the reschedule request's Task, so that
            // Task has to be set as well; only the request itself is passed to the guard.
            Guard.IsNotNull(rescheduleBookingByPersonRequest, nameof(rescheduleBookingByPersonRequest));

            this.StartDateTime = rescheduleBookingByPersonRequest.StartDateTime;
            this.TaskTypeId = rescheduleBookingByPersonRequest.Task.TaskTypeId;
            this.TaskTypeVariantId = rescheduleBookingByPersonRequest.Task.TaskTypeVariantId;
            this.DepartmentId = rescheduleBookingByPersonRequest.Task.DepartmentId;
            // The duration comes from the separate argument, not from the reschedule request.
            // Neither constructor sets TaskGroupId, so it can only be given afterwards through its
            // setter.
            this.DurationBeforeBooking = durationBeforeBooking;
            this.BookingOptionResourceViewEnum = rescheduleBookingByPersonRequest.BookingOptionResourceViewEnum;
        }

        public DateTime StartDateTime { get; }
        public Guid TaskTypeId { get; }
        public Guid? TaskTypeVariantId { get; }
        public Guid DepartmentId { get; }
        /// <summary>
        /// User may want to search available tasks for example for 2 hours before 
        /// </summary>
        public int? DurationBeforeBooking { get; }
        /// <summary>
        /// Will be used only when booking via Resource booking option view
        /// </summary>
        public Guid? TaskGroupId { get; set; }
        public BookingOptionResourceViewEnum BookingOptionResourceViewEnum { get; }
    }
}
