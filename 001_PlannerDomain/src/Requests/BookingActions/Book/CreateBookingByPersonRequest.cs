/*
 * Holds what is needed to book a task group slot for one person: the start time, the person, an
 * optional responsible resource and person group, pricing and duration choices, and extra booking
 * details. Most setters are protected. Values therefore come from the full constructor or from a
 * derived class, such as the reservation request, which fills them in its own constructors.
 */
using Planner.Domain.Enums;
using System;

namespace Planner.Domain.Requests.BookingActions.Book
{
    [Serializable]
    public class CreateBookingByPersonRequest
    {
        public PaymentGatewayEnum PaymentGateway { get; set; }

        public TaskGroup TaskGroup { get; protected set; }
        public DateTime StartDateTime { get; protected set; }
        public Person Person { get; protected set; }
        public Guid? ResponsibleResourceId { get; protected set; }
        public Guid? PersonGroupId { get; protected set; }
        public bool ShouldCalculatePrice { get; protected set; }
        public int? DurationInMinutes { get; protected set; }
        public string BookingMessageForCaseWorker { get; protected set; }
        public int NumberOfRelatives { get; protected set; }
        /// <summary>
        /// Get-only, so only the full constructor can set it. The parameterless constructor and
        /// derived classes leave it null.
        /// </summary>
        public bool? IsSelfBooking { get; }
        public Guid? ProcessId { get; protected set; }
        public bool IsBookOnBehalf { get;  protected  set; }
        public Guid? MicrositeConsentId { get; set; }

        /// <summary>
        /// Leaves every property at its default. PaymentGateway takes the enum's default value, not
        /// the full constructor's default gateway.
        /// </summary>
        public CreateBookingByPersonRequest() { }

        /// <summary>
        /// Optional arguments default to no duration, no message, zero relatives, unknown
        /// self-booking, no process, no consent and not booking on behalf.
        /// </summary>
        public CreateBookingByPersonRequest(
            TaskGroup taskGroup,
            DateTime startDateTime,
            Person person,
            Guid? responsibleResourceId,
            Guid? personGroupId,
            bool shouldCalculatePrice,
            int? durationInMinutes = null,
            string bookingMessageForCaseWorker = null,
            int numberOfRelatives = 0,
            bool? isSelfBooking = null,
            Guid? processId = null,
            PaymentGatewayEnum paymentGateway = PaymentGatewayEnum.QuickPay,
            Guid? micrositeConsentId = null,
            bool isBookOnBehalf = false)
        {
            TaskGroup = taskGroup;
            StartDateTime = startDateTime;
            Person = person;
            ResponsibleResourceId = responsibleResourceId;
            PersonGroupId = personGroupId;
            ShouldCalculatePrice = shouldCalculatePrice;
            DurationInMinutes = durationInMinutes;
            BookingMessageForCaseWorker = bookingMessageForCaseWorker;
            NumberOfRelatives = numberOfRelatives;
            IsSelfBooking = isSelfBooking;
            ProcessId = processId;
            PaymentGateway = paymentGateway;
            IsBookOnBehalf = isBookOnBehalf;
            MicrositeConsentId = micrositeConsentId;
        }
    }
}
