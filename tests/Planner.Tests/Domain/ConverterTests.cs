/*
 * Exercises the static converters and mappers that turn domain entities and request DTOs into
 * booking, person, group, task and price objects, plus a few payment models, by building objects
 * in memory and asserting on the mapped fields. The Aarhus helper supplies one fixed address whose
 * country is optional, so tests can drive the missing, blank and filled country-code branches from
 * the same data. Each test builds its own inputs and touches no storage or shared state, so the
 * tests run in any order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Planner.Domain;
using Planner.Domain.DTO;
using Planner.Domain.DTO.External;
using Planner.Domain.DTO.OnlineBooking;
using Planner.Domain.Enums;
using Planner.Domain.ExternalBookingService.Mappers;
using Planner.Domain.Payment;
using Planner.Domain.PersonStatusContactDetails;
using Planner.Domain.Persons;
using Planner.Domain.Processes;
using Xunit;
using DomainTask = Planner.Domain.Task;
using DomainPerson = Planner.Domain.Person;
using DomainTaskGroup = Planner.Domain.TaskGroup;
using PersonConverter = Planner.Domain.Converters.Person;
using PersonGroupConverter = Planner.Domain.Converters.PersonGroup;
using TaskGroupConverter = Planner.Domain.Converters.TaskGroup;

namespace Planner.Tests.Domain
{
    public class ConverterTests
    {
        /// <summary>
        /// A null countryCode leaves ZipCity.Country itself null rather than building a Country
        /// with a null code, so one helper covers both the missing-country case and the blank-code
        /// case.
        /// </summary>
        private static Address Aarhus(string countryCode) => new Address
        {
            StreetName = "Main", BuildingIdentifier = "4", FloorIdentifier = "2", SuiteIdentifier = "th",
            ZipCity = new ZipCity { ZipCode = "8000", CityName = "Aarhus", Country = countryCode == null ? null : new Country { CountryCode = countryCode, Name = "Danmark" } }
        };

        [Fact]
        public void D25_ExternalBookingMappers_BuildDtos()
        {
            // The resource has a name, email and phone but no type id, which is enough to see how
            // contact details are joined and what the default role is.
            var link = new TaskResourceLink { Resource = new Resource { Name = "Ann", Email = "a@x", Phone = "123" } };
            var participant = BookingParticipantDetailsDtoMapper.GetBookingParticipantDetailsDto(link);
            // With both email and phone present the two are joined as "email | phone"; the later
            // test shows that a lone email comes through without the separator.
            Assert.Equal("a@x | 123", participant.ContactDetails);
            // No ResourceTypeExternalId is set, and the role comes out as 0; when a type id is
            // given it passes straight through as ParticipationRole.
            Assert.Equal(0, participant.ParticipationRole);
            // A null address still yields a location DTO rather than null or an exception, with
            // its explanation and nested address details both left null.
            var location = LocationDetailsDtoMapper.GetLocationDetailsDto(null);
            Assert.Null(location.LocationExplanation);
            Assert.Null(location.AddressDetails);
            // A whitespace-only interview phone number maps to a null PhoneNumber rather than
            // being copied as a blank string.
            Assert.Null(ContactInformationDetailsDtoMapper.GetContactInformationDetailsDto(new DomainTask { InterviewContactPhoneNumber = " " }).PhoneNumber);
        }

        [Fact]
        public void D25_ExternalBookingMappers_CountryCodeNamesAndContactBranches()
        {
            var address = Aarhus("DK");
            // A 250-character description is used to show the length cap on the location text.
            address.Description = new string('d', 250);
            var location = LocationDetailsDtoMapper.GetLocationDetailsDto(address);
            // LocationExplanation is truncated to 200 characters: 250 in, 200 out.
            Assert.Equal(200, location.LocationExplanation.Length);
            Assert.Equal("DK", location.AddressDetails.CountryCode);
            // The address's BuildingIdentifier surfaces as HouseNumber in the external address
            // details.
            Assert.Equal("4", location.AddressDetails.HouseNumber);
            // Both a missing Country and a whitespace country code give a null CountryCode, so
            // blank codes are never passed on.
            Assert.Null(AddressDetailsDtoMapper.GetAddressDetailsDto(Aarhus(null)).CountryCode);
            Assert.Null(AddressDetailsDtoMapper.GetAddressDetailsDto(Aarhus(" ")).CountryCode);

            // Only an email and a type id are set here, so ContactDetails is the bare email, the
            // type id 3 becomes ParticipationRole, and there is no external id to copy.
            var link = new TaskResourceLink { Resource = new Resource { Email = "a@x", ResourceTypeExternalId = 3 } };
            var participant = BookingParticipantDetailsDtoMapper.GetBookingParticipantDetailsDto(link);
            Assert.Equal("a@x", participant.ContactDetails);
            Assert.Equal(3, participant.ParticipationRole);
            Assert.Null(participant.ExternalId);

            // A three-word name is split on spaces into first, middle and last name, and the
            // second argument becomes ExternalId.
            var caseworker = CaseworkerDetailsDtoMapper.GetCaseworkerDetailsDto(new Resource { Name = "Ann Marie Berg" }, "X1");
            Assert.Equal(("Ann", "Marie", "Berg", "X1"), (caseworker.FirstName, caseworker.MiddleName, caseworker.LastName, caseworker.ExternalId));

            // Link, phone number and the should-call flag are copied straight from the task; the
            // flag comes out as a nullable bool holding true.
            var contact = ContactInformationDetailsDtoMapper.GetContactInformationDetailsDto(
                new DomainTask { InterviewContactPhoneNumber = "70123456", VideoConferenceLink = "v", InterviewContactShouldCitizenCall = true });
            Assert.Equal(("v", "70123456", (bool?)true), (contact.DigitalLink, contact.PhoneNumber, contact.ShouldCitizenCallUp));
        }

        [Fact]
        public void D26_PersonConverter_MapsPersonAndAddress()
        {
            // A null person gives a null response, even when contact details and address are also
            // null.
            Assert.Null(PersonConverter.GetPersonResponseFromDomainPerson(null, null, null));
            var person = new DomainPerson { GivenName = "Ann", MiddleName = "M", SurName = "Berg", Cpr = (CivilRegistrationIdentifier)"0101801234" };
            var contact = new PersonContactDetailsDto { EmailAddress = "a@x", MobileNumber = "12", AllowTextNotification = true };
            // Names and the CPR string come from the person; email, mobile and the text flag come
            // from the contact DTO.
            var dto = PersonConverter.GetPersonResponseFromDomainPerson(person, contact, Aarhus("DK"));
            Assert.Equal(("Ann", "M", "Berg", "0101801234"), (dto.FirstName, dto.MiddleName, dto.LastName, dto.Cpr));
            // AllowEmailNotification was never set on the contact DTO and maps to false rather
            // than null.
            Assert.Equal(("a@x", "12", (bool?)true, (bool?)false), (dto.EmailAddress, dto.MobileNumber, dto.AllowTextNotification, dto.AllowEmailNotification));
            // The street line is assembled as "street building, floor suite", giving "Main 4, 2
            // th", while zip code and city name are taken from ZipCity.
            Assert.Equal(("8000", "Aarhus", "Main 4, 2 th"), (dto.PersonAddress.ZipCode, dto.PersonAddress.CityName, dto.PersonAddress.AddressStreet));
            // Without an address PersonAddress is null, while the rest of the person is still
            // mapped.
            Assert.Null(PersonConverter.GetPersonResponseFromDomainPerson(person, contact, null).PersonAddress);
        }

        [Fact]
        public void D26_PersonConverter_FromBaseDto()
        {
            // A null base DTO gives a null response.
            Assert.Null(PersonConverter.GetPersonResponseFromPersonBaseDto(null));
            var dto = PersonConverter.GetPersonResponseFromPersonBaseDto(new PersonBaseDto { GivenName = "Ann", MiddleName = "M", SurName = "Berg", EmailAddress = "a@x", AllowEmailNotification = true });
            // MiddleName is set on the input but the expected value is null, so this path maps
            // first name, last name, email and the email flag only.
            Assert.Equal(("Ann", null, "Berg", "a@x", (bool?)true), (dto.FirstName, dto.MiddleName, dto.LastName, dto.EmailAddress, dto.AllowEmailNotification));
            // The base DTO carries no address, so PersonAddress stays null.
            Assert.Null(dto.PersonAddress);
        }

        [Fact]
        public void D27_PersonGroupConverter_AddressAndLinks()
        {
            // A null zip-city id gives no address even though a street is supplied.
            Assert.Null(PersonGroupConverter.GetAddressLiteFromStreetAndZipCityId("Main 4", null, ""));
            var existing = new Address { StreetName = "Old" };
            // A whitespace street against an existing group keeps that group's Address instance
            // untouched, and the request's null link lists are replaced by empty collections.
            var group = PersonGroupConverter.GetDomainPersonGroupFromPersonGroupRequestDto(
                new PersonGroupRequestDto { Name = "G", Street = " ", ZipCityId = Guid.NewGuid(), PersonGroupPersonStatusLinks = null, PersonGroupAttributeLinks = null },
                new PersonGroup { Address = existing });
            // Assert.Same checks reference identity, proving the existing address object was kept
            // rather than rebuilt.
            Assert.Same(existing, group.Address);
            Assert.Equal("G", group.Name);
            Assert.Empty(group.PersonGroupPersonStatusLinks);
            Assert.Empty(group.PersonGroupAttributeLinks);
        }

        [Fact]
        public void D27_PersonGroupConverter_SplitsStreetAndBuildsExternalGroup()
        {
            var zip = Guid.NewGuid();
            // An empty street gives no address even when a zip-city id is present.
            Assert.Null(PersonGroupConverter.GetAddressLiteFromStreetAndZipCityId("", zip, ""));
            // The street text is split into street name "Vestergade", building "45", floor "2"
            // with its trailing dot dropped, and suite "th"; the zip id and description are copied
            // unchanged.
            var address = PersonGroupConverter.GetAddressLiteFromStreetAndZipCityId("Vestergade 45, 2. th", zip, "d");
            Assert.Equal(("Vestergade", "45", "2", "th", zip, "d"), (address.StreetName, address.BuildingIdentifier, address.FloorIdentifier, address.SuiteIdentifier, address.ZipCityId, address.Description));

            // With no existing group a new one is created, and "Main 4" is split so the street
            // name is just "Main".
            var fresh = PersonGroupConverter.GetDomainPersonGroupFromPersonGroupRequestDto(new PersonGroupRequestDto { Street = "Main 4", ZipCityId = zip }, null);
            Assert.Equal("Main", fresh.Address.StreetName);
            // Without a ZipCityId no address is built, even though a street is given.
            Assert.Null(PersonGroupConverter.GetDomainPersonGroupFromPersonGroupRequestDto(new PersonGroupRequestDto { Street = "Main 4" }, null).Address);

            // The external request produces a group of the association type; GrantsAllowed sets
            // IsAllowedGrants, and the nested street is split the same way as in the internal
            // request.
            var external = PersonGroupConverter.GetDomainPersonGroupFromPersonGroupExternalRequestDto(
                new PersonGroupExternalRequestDto { Name = "E", AllowedGrantsEnum = Planner.Domain.Enums.External.AllowedGrantsEnum.GrantsAllowed, Address = new AddressExternal { Street = "Main 4" } }, zip);
            Assert.Equal(Planner.Domain.Constants.PersonGroupTypeConsts.AssociationId, external.PersonGroupTypeId);
            Assert.True(external.IsAllowedGrants);
            Assert.Equal("4", external.Address.BuildingIdentifier);
            // An external request with no Address gives a group whose Address is null.
            Assert.Null(PersonGroupConverter.GetDomainPersonGroupFromPersonGroupExternalRequestDto(new PersonGroupExternalRequestDto(), zip).Address);
        }

        [Fact]
        public void D28_TaskGroupConverter_ImmediateBookingAndExpiry()
        {
            // A fixed clock lets expiry times be compared exactly.
            var now = new DateTime(2026, 1, 13, 10, 0, 0);
            var group = new DomainTaskGroup { Name = "Offer", ExternalTaskTitle = " ", CancellationPossible = true, DaysToRebooking = 3, RebookingRuleId = RebookingRuleEnum.SameOffer, ReservationExpirationInMins = 30 };
            // isImmediateBooking overrides the group's own settings: the rule becomes NoRebooking,
            // DaysToRebooking becomes null, and cancellation is switched off with no day count.
            var task = TaskGroupConverter.GetTaskFromTaskGroup(group, now, now.AddMinutes(45), ClientApplicationEnum.Cura, now, isImmediateBooking: true);
            Assert.Equal(RebookingRuleEnum.NoRebooking, task.RebookingRuleId);
            Assert.Null(task.DaysToRebooking);
            Assert.False(task.CancellationPossible);
            Assert.Null(task.DaysToCancellation);
            // A whitespace ExternalTaskTitle falls back to the group Name.
            Assert.Equal("Offer", task.ExternalTitle);
            // Expiry is the given time plus ReservationExpirationInMins: 10:00 plus 30 minutes
            // gives 10:30.
            Assert.Equal(now.AddMinutes(30), TaskGroupConverter.GetReservationExpirationTime(group, now));
            group.ReservationExpirationInMins = 0;
            // Zero expiration minutes means no reservation expiry, so the result is null rather
            // than the unchanged time.
            Assert.Null(TaskGroupConverter.GetReservationExpirationTime(group, now));
        }

        [Fact]
        public void D28_TaskGroupConverter_DefaultsAndGuards()
        {
            var now = new DateTime(2026, 1, 13, 10, 0, 0);
            // Without the immediate flag the group's rebooking and cancellation settings carry
            // over, and the unset day counts become 0 instead of null.
            var group = new DomainTaskGroup { Name = "Offer", ExternalTaskTitle = "Ext", CancellationPossible = true, RebookingRuleId = RebookingRuleEnum.SameOffer, ReportTime = 15, TaskConductId = Planner.Domain.Constants.TaskConduct.VideoTaskConductId };
            // The start passed in is 600 ms later than the whole-second time, yet StartTime is
            // expected to equal the whole-second value.
            var task = TaskGroupConverter.GetTaskFromTaskGroup(group, now.AddMilliseconds(600), now.AddMinutes(45), ClientApplicationEnum.Cura, now);
            Assert.Equal(RebookingRuleEnum.SameOffer, task.RebookingRuleId);
            Assert.Equal(0, task.DaysToRebooking);
            Assert.True(task.CancellationPossible);
            Assert.Equal(0, task.DaysToCancellation);
            Assert.Equal("Ext", task.ExternalTitle);
            // ReportTime 15 becomes a ReportingTime span of 15 minutes.
            Assert.Equal(TimeSpan.FromMinutes(15), task.ReportingTime);
            // The video conduct type selects a video conference type; switching to the personal
            // conduct type below leaves it null.
            Assert.Equal(Planner.Domain.Constants.VideoConferenceType.MicrosoftTeams, task.VideoConferenceTypeId);
            Assert.True(task.SelfBooked);
            Assert.Equal(now, task.StartTime.Value);

            group.TaskConductId = Planner.Domain.Constants.TaskConduct.PersonalTaskConductId;
            // Turning cancellation off makes DaysToCancellation null rather than 0.
            group.CancellationPossible = false;
            task = TaskGroupConverter.GetTaskFromTaskGroup(group, now, now.AddMinutes(45), ClientApplicationEnum.Cura, now);
            Assert.Null(task.VideoConferenceTypeId);
            Assert.Null(task.DaysToCancellation);

            // Both entry points reject a null group with ArgumentNullException.
            Assert.Throws<ArgumentNullException>(() => TaskGroupConverter.GetTaskFromTaskGroup(null, now, now, ClientApplicationEnum.Cura, now));
            Assert.Throws<ArgumentNullException>(() => TaskGroupConverter.GetReservationExpirationTime(null, now));
        }

        [Fact]
        public void D29_Prices_GroupConvertAndGuard()
        {
            // Casting integers gives two distinct payment modes without depending on enum member
            // names.
            PaymentModeEnum a = (PaymentModeEnum)1, b = (PaymentModeEnum)2;
            // Prices are summed per payment mode: 100 + 25 = 125 for the first mode and 50 for the
            // second.
            var grouped = PaymentModePriceDto.GroupByPaymentMode(new[]
            {
                new TaskPriceElement { PaymentMode = a, PriceInOrer = 100 },
                new TaskPriceElement { PaymentMode = b, PriceInOrer = 50 },
                new TaskPriceElement { PaymentMode = a, PriceInOrer = 25 }
            }).ToDictionary(p => p.PaymentModeEnum, p => p.PriceInOrer);
            Assert.Equal(new Dictionary<PaymentModeEnum, long> { [a] = 125, [b] = 50 }, grouped);

            var processId = Guid.NewGuid();
            // With a ProcessId set, the task start and end times stay null and the process id, not
            // the task group id, becomes ResourceId.
            var price = new TaskPriceElement { ProcessId = processId, TaskGroupId = Guid.NewGuid(), PriceInOrer = 500, PaymentMode = b }
                .ConvertToTaskPrice("me", DateTime.Today, DateTime.Today.AddHours(1), Guid.NewGuid(), DateTime.Today);
            Assert.Null(price.TaskStartTime);
            Assert.Null(price.TaskEndTime);
            Assert.Equal(processId, price.ResourceId);
            // A negative booking price throws ArgumentOutOfRangeException, while zero is accepted,
            // as the next test shows.
            Assert.Throws<ArgumentOutOfRangeException>(() => new ProcessBookingPrice(Guid.NewGuid(), -1));
        }

        [Fact]
        public void D29_Prices_SourceEntityOrderAndNonProcessTimes()
        {
            var groupId = Guid.NewGuid();
            var resourceId = Guid.NewGuid();
            // The source entity id prefers TaskGroupId, then falls back to ResourceId, and is
            // Guid.Empty when neither is set.
            Assert.Equal(groupId, new TaskPriceElement { TaskGroupId = groupId, ResourceId = resourceId }.PriceComponentSourceEntityId);
            Assert.Equal(resourceId, new TaskPriceElement { ResourceId = resourceId }.PriceComponentSourceEntityId);
            Assert.Equal(Guid.Empty, new TaskPriceElement().PriceComponentSourceEntityId);

            var start = new DateTime(2026, 1, 13, 9, 0, 0);
            var linkId = Guid.NewGuid();
            // Without a process id the task times are kept, the task group id becomes ResourceId,
            // and the link id, payment mode and hour range 8 to 12 are copied across.
            var price = new TaskPriceElement { TaskGroupId = groupId, HourFrom = 8, HourTo = 12, Name = "N", PaymentMode = (PaymentModeEnum)2 }
                .ConvertToTaskPrice("me", start, start.AddHours(1), linkId, start);
            Assert.Equal((start, start.AddHours(1), groupId, linkId, 2, 8, 12), (price.TaskStartTime.Value, price.TaskEndTime.Value, price.ResourceId, price.TaskPersonStatusLinkId, price.PaymentMode.Value, price.PriceIntervalFrom, price.PriceIntervalTo));
            Assert.Equal(0, new ProcessBookingPrice(Guid.NewGuid(), 0).BookingPriceInCents);
            // An empty element list groups to an empty result rather than null.
            Assert.Empty(PaymentModePriceDto.GroupByPaymentMode(new TaskPriceElement[0]));
        }

        [Fact]
        public void D30_Payment_BalanceRefundAndNotification()
        {
            // Balance is debit minus both credits: 10000 - 6000 - 1000 = 3000.
            var balance = new TaskPaymentBalanceDto { TotalDebetInOrer = 10000, OnlineKreditInOrer = 6000, InvoiceKreditInOrer = 1000 };
            Assert.Equal(3000, balance.BalanceInOrer);
            Assert.True(balance.HasBalanceActivity);
            // A transaction id, activity type 2 and an amount with nothing refunded yet together
            // make the activity refundable.
            var activity = new TaskPaymentActivityDto { TaskPaymentTransactionId = Guid.NewGuid(), ActivityType = 2, AmountInOrer = 5000 };
            Assert.True(activity.CanRefund);

            var notification = new AdyenTransferNotification();
            // ToMessage wraps the same notification instance it was called on.
            Assert.Same(notification, notification.ToMessage().Notification);
        }

        [Fact]
        public void D30_Payment_RefundRulesOrderingAndPaymentResult()
        {
            // A balance with every amount left at zero reports no activity.
            Assert.False(new TaskPaymentBalanceDto().HasBalanceActivity);
            // Credit alone gives a negative balance: 0 - 500 = -500.
            Assert.Equal(-500, new TaskPaymentBalanceDto { OnlineKreditInOrer = 500 }.BalanceInOrer);

            // Each variant below breaks exactly one refund condition: an empty transaction id,
            // activity type 1, a pending activity, or an amount already fully refunded.
            TaskPaymentActivityDto Refundable() => new TaskPaymentActivityDto { TaskPaymentTransactionId = Guid.NewGuid(), ActivityType = 2, AmountInOrer = 5000 };
            var manual = Refundable(); manual.TaskPaymentTransactionId = Guid.Empty;
            var credit = Refundable(); credit.ActivityType = 1;
            var pending = Refundable(); pending.IsPending = true;
            var refunded = Refundable(); refunded.AmountRefundedInOrer = 5000;
            Assert.All(new[] { manual, credit, pending, refunded }, x => Assert.False(x.CanRefund));

            var older = new TaskPaymentActivityDto { CreationTime = new DateTime(2026, 1, 1) };
            var newer = new TaskPaymentActivityDto { CreationTime = new DateTime(2026, 1, 2) };
            // CompareTo orders activities by CreationTime, earlier first.
            Assert.True(older.CompareTo(newer) < 0);

            var platform = new AdyenPlatformPayment();
            // GetPlatformPayment returns the stored instance itself, or null when none was set.
            Assert.Same(platform, new AdyenCategoryData { PlatformPayment = platform }.GetPlatformPayment());
            Assert.Null(new AdyenCategoryData().GetPlatformPayment());

            var transaction = new TaskPaymentTransaction { IsPaid = true, TotalAmountInOrer = 100 };
            // Applying a payment result sets PaymentId and PaymentUrl while IsPaid and
            // TotalAmountInOrer keep the values they had.
            transaction.UpdateFromPaymentResult(new CreatePaymentResponseDto { PaymentId = 7, PaymentUrl = "u" });
            Assert.Equal((7, "u", true, 100L), (transaction.PaymentId.Value, transaction.PaymentUrl, transaction.IsPaid, transaction.TotalAmountInOrer.Value));
        }
    }
}
