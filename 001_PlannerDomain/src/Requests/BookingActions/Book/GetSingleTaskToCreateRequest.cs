/*
 * Collects the inputs for creating one task for a person. It can be built from a reservation
 * request, from a general booking request plus an explicit resource, or from a task group plus a
 * booking option. Core values are get-only and fixed by the chosen constructor, while
 * IsSelfBooking, ProcessId and MicrositeConsentId keep public setters. The first two constructors
 * read DurationInMinutes.Value, so the source request must carry a duration.
 */
using Planner.Domain.DTO.OnlineBooking;
using System;

namespace Planner.Domain.Requests.BookingActions.Book
{
    [Serializable]
    public class GetSingleTaskToCreateRequest
    {
        public Person Person { get; }
        public Resource ResponsibleResource { get; }
        public TaskGroup TaskGroup { get; }
        public DateTime StartDateTime { get; }
        public int DurationInMinutes { get; }
        public bool IsImmediateBooking { get; }
        public string BookingMessageForCaseWorker { get; }
        public Guid? PersonGroupId { get; }
        public Guid TaskPersonStatusLinkRoleTypeId { get; }
        public bool? IsSelfBooking { get; set; }
        public Guid? ProcessId { get; set; }
        public Guid? MicrositeConsentId { get; set; }
        /// <summary>
        /// IsSelfBooking and ProcessId are not copied here and stay null.
        /// </summary>
        public GetSingleTaskToCreateRequest(
            CreateBookingReservationByPersonRequest request, Guid taskPersonStatusLinkRoleTypeId)
        {
            Person = request.Person;
            ResponsibleResource = request.ResponsibleResource;
            TaskGroup = request.TaskGroup;
            StartDateTime = request.StartDateTime;
            // Throws InvalidOperationException when the reservation has no duration. This happens
            // with the second reservation constructor when the task group has no default duration.
            DurationInMinutes = request.DurationInMinutes.Value;
            IsImmediateBooking = request.IsImmediateBooking;
            BookingMessageForCaseWorker = request.BookingMessageForCaseWorker;
            PersonGroupId = request.PersonGroupId;
            TaskPersonStatusLinkRoleTypeId = taskPersonStatusLinkRoleTypeId;
            MicrositeConsentId = request.MicrositeConsentId;
        }

        public GetSingleTaskToCreateRequest(CreateBookingByPersonRequest request, Resource responsibleResource, Guid taskPersonStatusLinkRoleTypeId, bool? isSelfBooking = null, Guid? processId = null, string bookingMessageForCaseWorker = null)
        {
            Person = request.Person;
            ResponsibleResource = responsibleResource;
            TaskGroup = request.TaskGroup;
            StartDateTime = request.StartDateTime;
            DurationInMinutes = request.DurationInMinutes.Value;
            BookingMessageForCaseWorker = request.BookingMessageForCaseWorker;
            PersonGroupId = request.PersonGroupId;
            TaskPersonStatusLinkRoleTypeId = taskPersonStatusLinkRoleTypeId;
            IsSelfBooking = isSelfBooking;
            ProcessId = processId;
            // This runs after the request's message is copied, so the argument wins. Calling
            // without it leaves the message null even if the request had one.
            BookingMessageForCaseWorker = bookingMessageForCaseWorker;
            MicrositeConsentId = request.MicrositeConsentId;
        }

        /// <summary>
        /// ResponsibleResource, the message and the group are set to null explicitly, and
        /// IsImmediateBooking stays false. The duration is the option's end minus its start in
        /// whole minutes, so 14:00 to 14:20 gives 20.
        /// </summary>
        public GetSingleTaskToCreateRequest(TaskGroup taskGroup, BookingOptionDto bookingOptionDto, Person person, Guid taskPersonStatusLinkRoleTypeId)
        {
            Person = person;
            ResponsibleResource = null;
            TaskGroup = taskGroup;
            StartDateTime = bookingOptionDto.StartTime;
            DurationInMinutes = (int)(bookingOptionDto.EndTime - bookingOptionDto.StartTime).TotalMinutes;
            BookingMessageForCaseWorker = null;
            PersonGroupId = null;
            TaskPersonStatusLinkRoleTypeId = taskPersonStatusLinkRoleTypeId;
        }
    }
}
