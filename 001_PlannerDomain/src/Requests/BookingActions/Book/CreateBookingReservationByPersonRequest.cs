/*
 * Specialises the booking request for reservations by adding the full ResponsibleResource object
 * and an IsImmediateBooking flag. One constructor takes the start and duration from a
 * CreateBookingDto. The other takes an explicit start time and the task group's default duration.
 * Both implicitly call the base parameterless constructor, so any field they skip keeps its
 * default, such as NumberOfRelatives at 0 and IsSelfBooking at null.
 */
using System;
using Planner.Domain.DTO.OnlineBooking;
using Planner.Domain.Enums;
using Planner.Domain.Enums.OnlineBooking;

namespace Planner.Domain.Requests.BookingActions.Book
{
    /// <summary>
    /// CreateBookingReservationByPersonRequest
    /// </summary>
    [Serializable]
    public class CreateBookingReservationByPersonRequest : CreateBookingByPersonRequest
    {
        public Resource ResponsibleResource { get; }
        public bool IsImmediateBooking { get; }

        public CreateBookingReservationByPersonRequest(
            CreateBookingDto createBookingDto,
            Person person,
            TaskGroup taskGroup,
            Resource responsibleResource,
            PaymentGatewayEnum paymentGateway = PaymentGatewayEnum.QuickPay,
            bool shouldCalculatePrice = false)
        {
            Person = person;
            TaskGroup = taskGroup;
            ResponsibleResource = responsibleResource;
            // A null resource gives a null id rather than an exception.
            ResponsibleResourceId = responsibleResource?.ResourceId;
            StartDateTime = createBookingDto.StartTime;
            // Minutes between the DTO's end and start, with the fraction truncated: 10:00 to 10:45
            // gives 45, and 10:00 to 10:30:50 gives 30.
            DurationInMinutes = (int)(createBookingDto.EndTime - createBookingDto.StartTime).TotalMinutes;
            PersonGroupId = createBookingDto.PersonGroupId;
            BookingMessageForCaseWorker = createBookingDto.BookingMessageForCaseworker;
            PaymentGateway = paymentGateway;
            ShouldCalculatePrice = shouldCalculatePrice;
        }

        public CreateBookingReservationByPersonRequest(
            Person person,
            TaskGroup taskGroup,
            Resource responsibleResource,
            DateTime startDateTime,
            bool isImmediateBooking = false,
            PaymentGatewayEnum paymentGateway = PaymentGatewayEnum.QuickPay,
            bool shouldCalculatePrice = false)
        {
            Person = person;
            TaskGroup = taskGroup;
            ResponsibleResource = responsibleResource;
            ResponsibleResourceId = responsibleResource?.ResourceId;
            StartDateTime = startDateTime;
            // A default duration of 1 h 30 min becomes 90, and no default leaves DurationInMinutes
            // null.
            DurationInMinutes = taskGroup.DefaultDuration == null ? (int?)null : (int)taskGroup.DefaultDuration.Value.TotalMinutes;
            IsImmediateBooking = isImmediateBooking;
            PaymentGateway = paymentGateway;
            ShouldCalculatePrice = shouldCalculatePrice;
        }
    }
}
