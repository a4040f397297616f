/*
 * Tests for request and DTO types used in booking and queries. They cover the comparer for
 * recurring booking options, overlap checks, slot compatibility, value equality on request and
 * link types, constructor guard clauses, and derived durations and start times. Most tests build a
 * type with an initializer or constructor and assert its derived properties, its equality or the
 * exception it throws. The aliases at the top settle name clashes for Task, Pagination,
 * PagedDataRequest and Resource.
 */
using System;
using System.Collections.Generic;
using Norvira.General;
using Planner.Domain;
using Planner.Domain.Connectors.Responses;
using Planner.Domain.DTO.OnlineBooking;
using Planner.Domain.Enums;
using Planner.Domain.Queries.ExternalEvents;
using Planner.Domain.Requests;
using Planner.Domain.Requests.BookingActions.Book;
using Planner.Domain.Requests.Department;
using Planner.Domain.Requests.OnlineBooking;
using Planner.Domain.Requests.Task;
using Planner.Domain.Requests.TaskType;
using Planner.Domain.ReserveOnlineOffers;
using Planner.Domain.Selectors;
using Planner.Domain.TaskCapacities;
using Xunit;
using DomainTask = Planner.Domain.Task;
using PagedDataRequest = Planner.Domain.Pagination.PagedDataRequest;
using Pagination = Planner.Domain.Requests.Pagination.Pagination;
using Resource = Planner.Domain.Resource;

namespace Planner.Tests.Domain
{
    public class RequestTests
    {
        /// <summary>
        /// The ids are random on each run, so no expected value depends on their text.
        /// </summary>
        private static readonly Guid A = Guid.NewGuid();
        private static readonly Guid B = Guid.NewGuid();
        /// <summary>
        /// A fixed Monday is the base for every time in this file, and only hour and minute offsets
        /// from it matter.
        /// </summary>
        private static readonly DateTime Monday = new DateTime(2026, 1, 12);

        [Fact]
        public void D40_BookingOption_RecurringComparerAndOverlap()
        {
            var monday = new BookingOptionDto { StartTime = Monday.AddHours(9), EndTime = Monday.AddHours(10), ResourceIdCollection = new List<Guid> { A, B } };
            var tuesday = new BookingOptionDto { StartTime = Monday.AddDays(1).AddHours(9), ResourceIdCollection = new List<Guid> { B, A } };
            var comparer = BookingOptionDtoRecurringComparer.Instance;
            // The recurring comparer ignores the date and EndTime and treats the resource ids as a
            // set: two 09:00 starts on different days with the ids in swapped order count as equal
            // and hash alike.
            Assert.True(comparer.Equals(monday, tuesday));
            Assert.Equal(comparer.GetHashCode(monday), comparer.GetHashCode(tuesday));
            // A different time of day or a different resource set makes the options unequal.
            Assert.False(comparer.Equals(monday, new BookingOptionDto { StartTime = Monday.AddHours(10), ResourceIdCollection = new List<Guid> { A, B } }));
            Assert.False(comparer.Equals(monday, new BookingOptionDto { StartTime = Monday.AddHours(9), ResourceIdCollection = new List<Guid> { A } }));

            var touching = new DomainTask { StartTime = Monday.AddHours(10), EndTime = Monday.AddHours(11) };
            var inside = new DomainTask { StartTime = Monday.AddHours(9).AddMinutes(30), EndTime = Monday.AddHours(11) };
            // Intervals that only touch at 10:00 do not overlap, so the end time is exclusive.
            Assert.False(monday.Overlaps(touching));
            Assert.True(monday.Overlaps(inside));
            monday.Task = new DomainTask { StartTime = Monday.AddHours(10), EndTime = Monday.AddHours(12) };
            // Once a Task is attached, the test expects the check to use that task's 10:00 to
            // 12:00 span, so the touching task now overlaps.
            Assert.True(monday.Overlaps(touching));
        }

        [Fact]
        public void D41_SaveSlot_CompatibleIgnoresOrderAndRecurrence()
        {
            SaveSlotForOfferRequest Slot(params Guid[] offers) => new SaveSlotForOfferRequest
            {
                From = Monday.AddHours(9), To = Monday.AddHours(10), Title = "T", ColorCode = "2ab168",
                Offers = new List<Guid>(offers), Resources = new List<Guid> { A }, TaskRecurrenceId = Guid.NewGuid(), IgnoreOpeningHours = true
            };

            // Offers are compared as a set: order does not matter, but the number of offers does.
            Assert.True(Slot(A, B).IsCompatible(Slot(B, A)));
            Assert.False(Slot(A, B).IsCompatible(Slot(A)));
            var other = Slot(A, B);
            other.Title = "t";
            // Titles are compared case-sensitively.
            Assert.False(Slot(A, B).IsCompatible(other));
            other = Slot(A, B);
            other.IgnoreResourceAvailability = true;
            // A different IgnoreResourceAvailability flag alone makes two slots incompatible.
            Assert.False(Slot(A, B).IsCompatible(other));
        }

        [Fact]
        public void D42_Requests_ValueEqualityAndHashing()
        {
            var request = new GetTaskTypeByExternalIdRequest("42", ExternalSystemEnum.Quadaza);
            var same = new GetTaskTypeByExternalIdRequest("42", ExternalSystemEnum.Quadaza);
            // Equality and hashing use the external id and the system, and the id is compared
            // case-sensitively.
            Assert.True(request.Equals(same));
            Assert.Equal(request.GetHashCode(), same.GetHashCode());
            Assert.False(new GetTaskTypeByExternalIdRequest("A", ExternalSystemEnum.Quadaza).Equals(new GetTaskTypeByExternalIdRequest("a", ExternalSystemEnum.Quadaza)));
            Assert.False(request.Equals(new GetTaskTypeByExternalIdRequest("42", ExternalSystemEnum.Kombit)));
            // A whitespace-only external id throws ArgumentException.
            Assert.Throws<ArgumentException>(() => new GetTaskTypeByExternalIdRequest(" ", ExternalSystemEnum.Quadaza));

            var link = new PersonStatusBookableTaskGroupLink { PersonStatusId = A, TaskGroupId = B, CreationTime = Monday };
            var sameLink = new PersonStatusBookableTaskGroupLink { PersonStatusId = A, TaskGroupId = B };
            // CreationTime is left out of equality and hashing; only the two ids count, and
            // swapping them makes the links unequal.
            Assert.True(link.Equals(sameLink));
            Assert.Equal(link.GetHashCode(), sameLink.GetHashCode());
            Assert.False(link.Equals(new PersonStatusBookableTaskGroupLink { PersonStatusId = B, TaskGroupId = A }));

            var queueLink = new ReceptionQueueTaskGroupLink { TaskGroupId = A, ReceptionQueueId = B, ReceptionQueueTaskGroupLinkTypeId = 1, TaskGroup = new TaskGroup() };
            // The TaskGroup navigation property is ignored, while the link type id is part of
            // equality.
            Assert.True(queueLink.Equals(new ReceptionQueueTaskGroupLink { TaskGroupId = A, ReceptionQueueId = B, ReceptionQueueTaskGroupLinkTypeId = 1 }));
            Assert.False(queueLink.Equals(new ReceptionQueueTaskGroupLink { TaskGroupId = A, ReceptionQueueId = B, ReceptionQueueTaskGroupLinkTypeId = 2 }));

            // The expected hashes are exact numbers, 1 and 0, so any change to the hash formula
            // breaks these asserts.
            Assert.Equal(1, new DepartmentAdfsIncludeRequest { IncludeAdfsServerInformation = true }.GetHashCode());
            Assert.Equal(0, new DepartmentAdfsIncludeRequest { IncludeDepartment = true }.GetHashCode());
        }

        [Fact]
        public void DistrictRequests_EqualityFollowsIncludeFlag()
        {
            var request = new GetDistrictsForPersonIdAndRootDepartmentIdRequest(A, B);
            var same = new GetDistrictsForPersonIdAndRootDepartmentIdRequest(A, B);
            Assert.True(request.Equals(same));
            Assert.Equal(request.GetHashCode(), same.GetHashCode());
            // The constructor creates IncludeRequest and equality compares it by value, so
            // changing one flag makes the requests unequal.
            same.IncludeRequest.IncludeZipCities = true;
            Assert.False(request.Equals(same));
            // A null IncludeRequest is unequal to a non-null one, and two nulls are equal.
            same.IncludeRequest = null;
            Assert.False(request.Equals(same));
            request.IncludeRequest = null;
            Assert.True(request.Equals(same));
            // The argument order matters: the same two ids swapped give unequal requests.
            Assert.False(new GetDistrictsForPersonIdAndRootDepartmentIdRequest(B, A).Equals(new GetDistrictsForPersonIdAndRootDepartmentIdRequest(A, B)));
        }

        [Fact]
        public void D43_GuardedConstructors_SelectorPagingCapacity()
        {
            var item = SelectorItem.Create(1, "A", true);
            Assert.Equal((1, "A", true), (item.ItemId, item.DisplayName, item.Disabled));
            Assert.Throws<ArgumentOutOfRangeException>(() => new Pagination(0, 0));
            var paged = new PagedDataRequest { PageIndex = 2, PageSize = 50 };
            // Skip is PageIndex times PageSize (2 × 50 = 100), and Take is PageSize.
            Assert.Equal((100, 50), (paged.Skip, paged.Take));

            var capacity = new CalculateTaskCapacityRequest(new List<TaskResourceLink>
            {
                new TaskResourceLink { Resource = new Resource { IsHardware = false, HardwareOverbookingCapacity = 2 }, ShadowBooking = true }
            });
            var resource = Assert.Single(capacity.Resources);
            // For a non-hardware resource, overbooking is off and hardware capacity is 0, but the
            // overbooking capacity of 2 is still copied; ShadowBooking becomes IsShadowBooking.
            Assert.Equal((false, false, 0, 2, true),
                (resource.IsHardware, resource.AllowOverBooking, resource.HardwareCapacity, resource.OverBookingCapacity, resource.IsShadowBooking));

            var connector = new ConnectorItem(A, "Mail", 1);
            Assert.Equal((A, "Mail", 1), (connector.ItemId, connector.DisplayName, connector.ConnectorType));
        }

        [Fact]
        public void Guard_RejectsThroughGuardedConstructors()
        {
            // The guards use null checks that throw ArgumentNullException, blank-string and
            // empty-Guid checks that throw ArgumentException, and range checks that throw
            // ArgumentOutOfRangeException; only the exception type is asserted.
            Assert.Throws<ArgumentNullException>(() => SelectorItem.Create<string>(null, "A"));
            Assert.Throws<ArgumentNullException>(() => SelectorItem.Create(1, null));
            Assert.Throws<ArgumentException>(() => SelectorItem.Create(1, " "));
            Assert.Throws<ArgumentNullException>(() => new SelectorItemQueryResult<int>(null));
            Assert.Throws<ArgumentOutOfRangeException>(() => new Pagination(10, -1));
            Assert.Equal(0, new Pagination(10, 0).PageIndex);
            // A connector type of 0 is out of range.
            Assert.Throws<ArgumentOutOfRangeException>(() => new ConnectorItem(A, "Mail", 0));
            Assert.Throws<ArgumentNullException>(() => new CalculateTaskCapacityRequest((List<TaskResourceLink>)null));
            Assert.Throws<ArgumentNullException>(() => new ExternalTaskReferencesQueryResult(null));
            Assert.Throws<ArgumentNullException>(() => new DeletedExternalTaskReferencesQueryResult(null));
            Assert.Throws<ArgumentNullException>(() => new GetDestinationCommonTaskToBookRequest(null, 5));
            Assert.Throws<ArgumentNullException>(() => new GetCommonTasksByStartDateTimeRequest((GetDestinationCommonTaskToBookRequest)null));
            // An empty Guid department id is rejected even with a valid empty array.
            Assert.Throws<ArgumentException>(() => new GetDepartmentsForSpecificExternalSystem(Guid.Empty, 1, new string[0]));
            Assert.Throws<ArgumentNullException>(() => new GetDepartmentsForSpecificExternalSystem(A, 1, null));
            Assert.Throws<ArgumentNullException>(() => new GetDepartmentsForExternalSystemRequest(ExternalSystemEnum.Wfp, null));
            Assert.Throws<ArgumentNullException>(() => new GetDepartmentsWithExternalSystemLinkRequest(null, ExternalSystemEnum.Wfp));
            Assert.Throws<ArgumentNullException>(() => new GetTaskTypesByExternalSystemRequest(ExternalSystemEnum.Wfp, null));
            Assert.Throws<ArgumentException>(() => new GetTaskTypesForSpecificExternalSystemRequest(Guid.Empty, 1));
        }

        [Fact]
        public void CommonTaskRequests_CopyFieldsFromDestinationRequest()
        {
            // default(BookingOptionResourceViewEnum) is the enum's value 0, and TaskGroupId is set
            // through the initializer so the copy can be checked.
            var destination = new GetDestinationCommonTaskToBookRequest(Monday, A, null, B, 120, default(BookingOptionResourceViewEnum)) { TaskGroupId = A };
            var request = new GetCommonTasksByStartDateTimeRequest(destination);
            // Copying from the destination request carries every field over, TaskGroupId included,
            // and also creates a non-null IncludeRequest.
            Assert.Equal((Monday, A, (Guid?)null, B, (Guid?)A),
                (request.StartDateTime, request.TaskTypeId, request.TaskTypeVariantId, request.DepartmentId, request.TaskGroupId));
            Assert.NotNull(request.IncludeRequest);
            // The four-argument constructor leaves TaskGroupId null.
            Assert.Null(new GetCommonTasksByStartDateTimeRequest(Monday, A, null, B).TaskGroupId);
        }

        [Fact]
        public void D49_BookingRequests_DurationAndStartArithmetic()
        {
            var group = new TaskGroup { Name = "Offer", TaskGroupDurations = new List<TaskGroupDuration> { new TaskGroupDuration { IsDefault = true, Duration = 45 } } };
            var option = new BookingOptionDto { StartTime = Monday.AddHours(9), EndTime = Monday.AddHours(9).AddMinutes(45) };
            var single = new GetSingleTaskToCreateRequest(group, option, new Person(), A);
            // The duration is the group's default duration entry (45), the start is the option's
            // start, and the role type id is the last argument.
            Assert.Equal((45, Monday.AddHours(9), A), (single.DurationInMinutes, single.StartDateTime, single.TaskPersonStatusLinkRoleTypeId));

            var booking = new MakeBookingRequest { StartTime = Monday.AddHours(9).AddMinutes(30).AddSeconds(45).AddMilliseconds(250) };
            // The StartTime setter drops seconds and milliseconds, so 09:30:45.250 is stored as
            // 09:30.
            Assert.Equal(Monday.AddHours(9).AddMinutes(30), booking.StartTime);

            var series = new CreateCommonMeetingSeriesRequest { Interval = new DateTimeInterval { Start = Monday }, StartTime = new TimeSpan(9, 30, 0), Duration = 45 };
            // The start is the interval start plus StartTime (09:30), and the end adds Duration in
            // minutes: 09:30 + 45 = 10:15.
            Assert.Equal(Monday.AddHours(9).AddMinutes(30), series.TaskStartDateTime);
            Assert.Equal(Monday.AddHours(10).AddMinutes(15), series.TaskEndDateTime);
        }

        [Fact]
        public void BookingRequests_ReservationDurationsAndNullPaths()
        {
            var group = new TaskGroup { Name = "Offer", ReportTime = 15, TaskGroupDurations = new List<TaskGroupDuration> { new TaskGroupDuration { IsDefault = true, Duration = 90 } } };
            var reservation = new CreateBookingReservationByPersonRequest(new Person(), group, null, Monday.AddHours(9), isImmediateBooking: true);
            // The duration is the default entry's 90 minutes with ReportTime not added; a null
            // responsible resource stays null, and the immediate-booking flag is kept.
            Assert.Equal((90, (Guid?)null, true), (reservation.DurationInMinutes, reservation.ResponsibleResourceId, reservation.IsImmediateBooking));
            // Converting the reservation to a task request carries over its duration and
            // immediate-booking flag.
            var single = new GetSingleTaskToCreateRequest(reservation, B);
            Assert.Equal((90, true, B), (single.DurationInMinutes, single.IsImmediateBooking, single.TaskPersonStatusLinkRoleTypeId));

            var resource = new Resource { ResourceId = A };
            var fromDto = new CreateBookingReservationByPersonRequest(
                new CreateBookingDto { StartTime = Monday.AddHours(9), EndTime = Monday.AddHours(9).AddMinutes(45).AddSeconds(30), BookingMessageForCaseworker = "m" },
                new Person(), group, resource);
            // From the DTO, the duration is end minus start in whole minutes, so 45 minutes 30
            // seconds gives 45; the responsible id comes from the resource.
            Assert.Equal((45, (Guid?)A, "m"), (fromDto.DurationInMinutes, fromDto.ResponsibleResourceId, fromDto.BookingMessageForCaseWorker));
            var withMessage = new GetSingleTaskToCreateRequest(fromDto, resource, B, bookingMessageForCaseWorker: null);
            // An explicit null message replaces the reservation's message instead of falling back
            // to it.
            Assert.Null(withMessage.BookingMessageForCaseWorker);
            // The resource is held by reference.
            Assert.Same(resource, withMessage.ResponsibleResource);

            var details = new ReservationOnlineOfferDetails(group);
            Assert.Equal(("Offer", 90, 15), (details.Name, details.DefaultDurationInMinutes, details.ReportingTime));
            var empty = new TaskGroup();
            // A group with no durations and no report time gives 0 and 0 instead of throwing.
            Assert.Equal((0, 0), (new ReservationOnlineOfferDetails(empty).DefaultDurationInMinutes, new ReservationOnlineOfferDetails(empty).ReportingTime));

            var noDefault = new CreateBookingReservationByPersonRequest(new Person(), empty, null, Monday);
            // The reservation leaves DurationInMinutes null when the group has no default
            // duration, and converting that reservation throws InvalidOperationException.
            Assert.Null(noDefault.DurationInMinutes);
            Assert.Throws<InvalidOperationException>(() => new GetSingleTaskToCreateRequest(noDefault, B));

            var booking = new MakeBookingRequest { EndTime = null };
            Assert.Null(booking.EndTime);
            booking.EndTime = Monday.AddSeconds(59);
            // The EndTime setter drops seconds too, so 59 seconds past midnight is stored as
            // midnight, while null stays null.
            Assert.Equal(Monday, booking.EndTime);
        }
    }
}
