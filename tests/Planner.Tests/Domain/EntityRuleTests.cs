/*
 * Checks the computed properties, setters and equality overrides built into domain entities and
 * DTOs, by constructing objects directly and asserting on derived values. The setters shown trim,
 * truncate and normalise text, the equality overrides compare only selected fields, and the list
 * helpers tolerate null or empty input. Two random ids are shared by the tests; only their
 * identity matters.
 */
using System;
using System.Collections.Generic;
using Planner.Domain;
using Planner.Domain.Capacity;
using Planner.Domain.ChangeTracking;
using Planner.Domain.DTO;
using Planner.Domain.DTO.Series;
using Planner.Domain.Enums;
using Planner.Domain.Enums.Communication;
using Planner.Domain.Persons;
using Planner.Domain.PersonStatusContactDetails;
using Planner.Domain.Requests.ResourceRules;
using Planner.Domain.ResourceExternalSystemLinks;
using Planner.Domain.ResourceRules;
using Planner.Domain.Resources;
using Planner.Domain.Tasks;
using Xunit;

namespace Planner.Tests.Domain
{
    public class EntityRuleTests
    {
        private static readonly Guid A = Guid.NewGuid();
        private static readonly Guid B = Guid.NewGuid();

        [Fact]
        public void D35_Availability_PercentagesCappedAndValueEquality()
        {
            // With 4 of 8 slots used, the available percentage is 50.
            var slots = new TimeAvailability(6, 2, 2);
            Assert.Equal((8, 4, 50), (slots.TotalSlots, slots.UsedSlots, slots.AvailableCapacityInPercentage));
            // Two available and one booked give 2 of 3 free, 66.7 percent, rounded to 67.
            Assert.Equal(67, new TaskGroupTimeAvailability { TimesAvailableCount = 2, TaskBookedCount = 1 }.AvailableCapacityInPercentage);
            // A fully booked row with forecasts still reports 0 rather than a negative percentage.
            Assert.Equal(0, new TaskGroupTimeAvailability { TimesAvailableCount = 2, TaskBookedCount = 2, TimesForecastCount = 3 }.AvailableCapacityInPercentage);
            // Rows with nothing available report 0, including one that has only forecasts.
            Assert.Equal(0, new TimeAvailability(0, 3, 0).AvailableCapacityInPercentage);
            Assert.Equal(0, new TaskGroupTimeAvailability { TimesForecastCount = 3 }.AvailableCapacityInPercentage);

            var day = new DateTime(2026, 1, 13);
            // Equality ignores the row id and ChangedTime but compares date, group and counts, and
            // the hash codes agree; changing the forecast count breaks equality.
            var row = new TaskGroupTimeAvailability { TaskGroupTimeAvailabilityId = A, Date = day, TaskGroupId = B, TimesAvailableCount = 2 };
            var same = new TaskGroupTimeAvailability { TaskGroupTimeAvailabilityId = B, Date = day, TaskGroupId = B, TimesAvailableCount = 2, ChangedTime = day };
            Assert.True(row.Equals((object)same));
            Assert.Equal(row.GetHashCode(), same.GetHashCode());
            same.TimesForecastCount = 1;
            Assert.False(row.Equals((object)same));

            // Resource rows compare on group, resource, week and available times, ignoring the
            // loaded Resource navigation.
            var resRow = new TaskGroupResourceTimeAvailability { TaskGroupId = A, ResourceId = B, WeekNoFromNow = 1, AvailableTimes = 4 };
            var resSame = new TaskGroupResourceTimeAvailability { TaskGroupId = A, ResourceId = B, WeekNoFromNow = 1, AvailableTimes = 4, Resource = new Resource() };
            Assert.True(resRow.Equals((object)resSame));
            Assert.Equal(resRow.GetHashCode(), resSame.GetHashCode());
            resSame.WeekNoFromNow = 2;
            Assert.False(resRow.Equals((object)resSame));

            // Only links whose task group is present and not deleted count, so one of the three
            // links counts as a connected offer.
            var queue = new ReceptionQueue();
            queue.ReceptionQueueTaskGroupLinks.Add(new ReceptionQueueTaskGroupLink { TaskGroup = new TaskGroup() });
            queue.ReceptionQueueTaskGroupLinks.Add(new ReceptionQueueTaskGroupLink { TaskGroup = new TaskGroup { IsDeleted = true } });
            queue.ReceptionQueueTaskGroupLinks.Add(new ReceptionQueueTaskGroupLink());
            Assert.Equal(1, queue.NumberOfOnlineOffersConnected);
        }

        [Fact]
        public void D36_MeetingFreeze_ComparesDatesOnly()
        {
            // Two times only two minutes apart but on different days are frozen, while nine hours
            // apart on the same day are not, so only the calendar date is compared.
            Assert.True(MeetingFreeze.IsFrozen(new DateTime(2026, 1, 3, 23, 59, 0), new DateTime(2026, 1, 4, 0, 1, 0)));
            Assert.False(MeetingFreeze.IsFrozen(new DateTime(2026, 1, 4, 8, 0, 0), new DateTime(2026, 1, 4, 17, 0, 0)));
        }

        [Fact]
        public void D38_ChangeResult_CombineMutatesFirstAndSums()
        {
            var a = new ChangeResult { NoOfAffectedRows = 3 };
            var b = new ChangeResult { NoOfAffectedRows = 2 };
            b.LogEntities.Add(new LogEntity { EntityId = A });
            var c = new ChangeResult { NoOfAffectedRows = 1 };

            Assert.True(a.IsEmpty);
            // Combine folds the other results into the first argument and skips null: 3 + 2 + 1 =
            // 6 rows, and a ends up holding b's log entity.
            var combined = ChangeResult.Combine(a, b, null, c);
            Assert.Same(a, combined);
            Assert.Equal(6, a.NoOfAffectedRows);
            Assert.Single(a.LogEntities);
            Assert.False(a.IsEmpty);

            // Merging null leaves the row count unchanged.
            a.MergeEntityChanges((ChangeResult)null);
            Assert.Equal(6, a.NoOfAffectedRows);
            // IsEmpty depends on log entities rather than the row count, so a result with 4 rows
            // and no entities is still empty.
            Assert.True(new ChangeResult { NoOfAffectedRows = 4 }.IsEmpty);
        }

        [Fact]
        public void D39_ResourceRule_EqualityIgnoresOrderAndConversions()
        {
            var resA = new Resource { ResourceId = A, Phone = "111", DepartmentResourceLinks = new List<DepartmentResourceLink>() };
            var resB = new Resource { ResourceId = B, DepartmentResourceLinks = new List<DepartmentResourceLink>() };
            var dept = Guid.NewGuid();
            // Builds rules that are identical apart from the resources passed in, so each equality
            // check varies exactly one thing.
            ResourceRule Rule(params Resource[] resources)
            {
                var rule = new ResourceRule { ResourceRuleId = A, Quantity = 2, ResourceTypeId = B };
                rule.AddResources(resources);
                rule.ResourceRuleDepartmentLinks.Add(new ResourceRuleDepartmentLink { DepartmentId = dept });
                return rule;
            }

            // Resource order does not affect equality, but the set of resources and the
            // CompetenceIds both do.
            Assert.True(Rule(resA, resB).Equals(Rule(resB, resA)));
            Assert.False(Rule(resA).Equals(Rule(resA, resB)));
            var other = Rule(resA);
            other.CompetenceIds.Add(A);
            Assert.False(Rule(resA).Equals(other));
            Assert.Equal(new[] { dept }, Rule(resA).DepartmentIds);

            // SaveResourceRule copies the resource ids in order, each resource's Phone as
            // PhoneNumber, and the department ids.
            var save = new SaveResourceRule(Rule(resA, resB));
            Assert.Equal(new[] { A, B }, save.ResourceIds);
            Assert.Equal("111", save.Resources[0].PhoneNumber);
            Assert.Equal(new[] { dept }, save.DepartmentIds);

            // Null DepartmentIds on the request become an empty list.
            Assert.Empty(new ResourceRuleRequest { DepartmentIds = null }.ToSaveResourceRule().DepartmentIds);

            var withDepartment = Rule(resA);
            withDepartment.Departments.Add(new Department { DepartmentId = dept, Name = "D" });
            withDepartment.ResourceRuleResourceLinks.Add(new ResourceRuleResourceLink { ResourceId = A, PhoneNumber = "999" });
            // Each department's service provider is looked up in the supplied map, and the first
            // resource carries the link's PhoneNumber 999 rather than the resource's own 111.
            var view = new AdvancedResourceRuleViewModel(withDepartment, new Dictionary<Guid, ServiceProviderEnum> { [dept] = ServiceProviderEnum.Kombit });
            Assert.Equal(ServiceProviderEnum.Kombit, view.Departments[0].ServiceProvider);
            Assert.Equal("999", view.Resources[0].PhoneNumber);
            // A department missing from the map throws KeyNotFoundException instead of getting a
            // default provider.
            Assert.Throws<KeyNotFoundException>(() => new AdvancedResourceRuleViewModel(withDepartment, new Dictionary<Guid, ServiceProviderEnum>()));
        }

        [Fact]
        public void D44_ContactDetails_NotificationChannelsAndProviderLookup()
        {
            // Both opt-ins on the entity give the combined flag value 30.
            var both = new PersonContactDetails { AllowEmailNotification = true, AllowTextNotification = true };
            Assert.Equal(30, (int)both.GetNotificationTypesForRebooking());
            // With no opt-ins only resource notifications remain.
            Assert.Equal(NotificationTypeEnum.ResourceNotifications, new PersonContactDetails().GetNotificationTypesForRebooking());

            // CanReceiveSms needs a non-empty mobile number, yet the rebooking flags still include
            // SMS, because they follow the opt-in flags alone.
            var dto = new PersonContactDetailsDto { AllowTextNotification = true, MobileNumber = "", AllowEmailNotification = true, EmailAddress = "a@x" };
            Assert.False(dto.CanReceiveSms);
            Assert.True(dto.CanReceiveEmail);
            Assert.Equal(NotificationTypeEnum.ResourceNotifications | NotificationTypeEnum.PersonByEmail | NotificationTypeEnum.PersonBySms,
                dto.GetNotificationTypesForRebooking());

            // Each provider lookup returns the contact-details entry whose ServiceProvider
            // matches, or null when there is none.
            var kombit = new PersonContactDetails { ServiceProvider = ServiceProviderEnum.Kombit };
            var person = new Person();
            person.PersonContactDetails.Add(new PersonContactDetails { ServiceProvider = ServiceProviderEnum.Quadaza });
            person.PersonContactDetails.Add(kombit);
            Assert.Same(kombit, person.GetKombitContactDetails());
            Assert.Equal(ServiceProviderEnum.Quadaza, person.GetQuadazaContactDetails().ServiceProvider);
            Assert.Null(person.GetWfpContactDetails());
        }

        [Fact]
        public void D45_Person_FullNameCprFormatAndStatus()
        {
            // The ten-digit CPR gets a dash after the sixth digit; shorter input throws
            // ArgumentOutOfRangeException.
            Assert.Equal("010180-1234", Person.FormatCivilRegistrationIdentifier("0101801234"));
            // A blank middle name is left out of FullName, giving a single space between the two
            // remaining names.
            var person = new Person { GivenName = "Ann", MiddleName = " ", SurName = "Berg", CivilStatusCode = CivilRegistrationStatusCode.Departed };
            Assert.Equal("Ann Berg", person.FullName);
            Assert.True(person.HasValidCivilRegistrationStatusCode);
            // The departed status counts as valid and maps to StatusCode 80.
            Assert.Equal(80, person.StatusCode);
            // With no CPR set the person is anonymous and has no formatted identifier; a person
            // with a CPR is not anonymous.
            Assert.True(person.IsAnonymous);
            Assert.Null(person.FormattedCivilRegistrationIdentifier);
        }

        [Fact]
        public void Person_CprFormattingAnonymityAndInvalidStatus()
        {
            var person = new Person { Cpr = new CivilRegistrationIdentifier("0101801234"), GivenName = "Ann" };
            Assert.Equal("010180-1234", person.FormattedCivilRegistrationIdentifier);
            Assert.False(person.IsAnonymous);
            Assert.Equal("Ann", person.FullName);
            // A person with no names gives an empty FullName rather than null.
            Assert.Equal("", new Person().FullName);
            Assert.False(new Person { CivilStatusCode = CivilRegistrationStatusCode.Dead }.HasValidCivilRegistrationStatusCode);
            Assert.Throws<ArgumentOutOfRangeException>(() => Person.FormatCivilRegistrationIdentifier("123"));
        }

        [Fact]
        public void D46_Address_NormalizesAndBuildsOneLine()
        {
            // AddressLine joins street and building with a space, then adds the floor after a
            // comma.
            var address = new Address { StreetName = "Main", BuildingIdentifier = "4", FloorIdentifier = "2" };
            Assert.Equal("Main 4, 2", address.AddressLine);
            address.ZipCity = new ZipCity { ZipCode = "8000", CityName = "Aarhus" };
            // SingleLineAddress appends ", zip city" to the address line.
            Assert.Equal("Main 4, 2, 8000 Aarhus", address.SingleLineAddress);
            // BuildingIdentifier is trimmed and cut to four characters: " 12ABC " becomes "12AB".
            address.BuildingIdentifier = " 12ABC ";
            Assert.Equal("12AB", address.BuildingIdentifier);
        }

        [Fact]
        public void Address_SettersEqualityAndExplicitLine()
        {
            // A null street becomes empty, an empty floor becomes null while an empty building
            // stays empty, and suite and description are trimmed.
            var address = new Address { StreetName = null, BuildingIdentifier = "", FloorIdentifier = "", SuiteIdentifier = " tv ", Description = "  note  " };
            Assert.Equal((string.Empty, string.Empty, null, "tv", "note"),
                (address.StreetName, address.BuildingIdentifier, address.FloorIdentifier, address.SuiteIdentifier, address.Description));
            // With only a suite set, the line is ", tv".
            Assert.Equal(", tv", address.AddressLine);
            // An explicitly set AddressLine is trimmed and then used as-is; with no ZipCity the
            // single line ends in a comma and two spaces.
            address.AddressLine = " Explicit 1 ";
            Assert.Equal("Explicit 1", address.AddressLine);
            Assert.Equal("Explicit 1,  ", address.SingleLineAddress);
            // StreetName is cut to 40 characters.
            Assert.Equal(40, new Address { StreetName = new string('s', 45) }.StreetName.Length);

            var id = Guid.NewGuid();
            // Equality needs the same AddressId and matching street fields, compared ignoring
            // case, but ignores the city; a differing floor or a missing id makes addresses
            // unequal.
            var one = new Address { AddressId = id, StreetName = "Main", ZipCity = new ZipCity { ZipCode = "8000", CityName = "Aarhus" } };
            var two = new Address { AddressId = id, StreetName = "MAIN", ZipCity = new ZipCity { ZipCode = "8000", CityName = "Other" } };
            Assert.True(one.Equals((object)two));
            Assert.Equal(one.GetHashCode(), two.GetHashCode());
            two.FloorIdentifier = "1";
            Assert.False(one.Equals(two));
            Assert.False(one.Equals(new Address { StreetName = "Main", ZipCity = one.ZipCity }));
        }

        [Fact]
        public void D47_Department_NormalizesFieldsAndGuardsParent()
        {
            var id = Guid.NewGuid();
            // The phone number is trimmed and cut to 15 characters, keeping "+45 12 34 56 78", and
            // the name is trimmed.
            var department = new Department { DepartmentId = id, PhoneNumber = " +45 12 34 56 78 90 ", Name = "  Team  " };
            Assert.Equal("+45 12 34 56 78", department.PhoneNumber);
            Assert.Equal("Team", department.Name);
            // Making a department its own parent throws a plain Exception; any other parent or
            // null is accepted.
            Assert.Throws<Exception>(() => department.ParentDepartmentId = id);

            var caseworker = new Resource { ResourceType = new ResourceType { ResourceTypeGroupEnum = ResourceTypeGroupEnum.Caseworker } };
            department.Resources = new List<Resource> { caseworker, new Resource { ResourceType = new ResourceType { ResourceTypeGroupEnum = ResourceTypeGroupEnum.External } } };
            // CaseworkerResources keeps only resources in the caseworker type group, and is null
            // while Resources is unset.
            Assert.Equal(new[] { caseworker }, department.CaseworkerResources);
        }

        [Fact]
        public void Department_ParentGuardAndTextLimits()
        {
            var parent = Guid.NewGuid();
            var department = new Department { DepartmentId = Guid.NewGuid(), ParentDepartmentId = parent };
            Assert.Equal(parent, department.ParentDepartmentId);
            department.ParentDepartmentId = null;
            Assert.Null(department.ParentDepartmentId);

            // Description is trimmed and cut to 1000 characters; whitespace-only becomes empty and
            // null stays null, while Name is cut to 100.
            department.Description = " " + new string('d', 1005) + " ";
            Assert.Equal(1000, department.Description.Length);
            department.Description = "   ";
            Assert.Equal("", department.Description);
            department.Description = null;
            Assert.Null(department.Description);
            Assert.Equal(100, new Department { Name = new string('n', 120) }.Name.Length);
            Assert.Null(new Department().CaseworkerResources);
        }

        [Fact]
        public void D48_TypedEnumViews_OverStoredInts()
        {
            // SyncStatusEnum is a two-way view over the stored int: the stored 999 reads as
            // DontSync and 10 as NeedSync, and setting SyncCompleted writes 100.
            Assert.Equal(TaskResourceSyncStatusTypes.DontSync, new TaskResourceLink { SyncStatus = 999 }.SyncStatusEnum);
            Assert.Equal(TaskResourceSyncStatusTypes.NeedSync, new TaskResourceLink { SyncStatus = 10 }.SyncStatusEnum);
            var link = new TaskResourceLink { SyncStatusEnum = TaskResourceSyncStatusTypes.SyncCompleted };
            Assert.Equal(100, link.SyncStatus);

            // PersonTypeEnum is null both for a missing ExternalId and for 9, and set for 10.
            Assert.Null(new PersonType { ExternalId = null }.PersonTypeEnum);
            Assert.Null(new PersonType { ExternalId = 9 }.PersonTypeEnum);
            Assert.Equal(PersonTypeEnum.Fleksjobansat, new PersonType { ExternalId = 10 }.PersonTypeEnum);

            // A null RejectionCause reads back as 0.
            Assert.Equal(0, new RejectedSeriesTaskDto { RejectionCause = null }.RejectionCause);
            Assert.Equal(7, new RejectedSeriesTaskDto { RejectionCause = 7 }.RejectionCause);

            // Identifier 0 gives no group type, while 3 is exposed as a type with that value.
            Assert.Null(new AttributeGroup { AttributGroupIdentifier = 0 }.QuadazaAttributeGroupType);
            Assert.Equal(3, (int?)new AttributeGroup { AttributGroupIdentifier = 3 }.QuadazaAttributeGroupType);

            Assert.Equal(ConnectorSettingTypeEnum.Scope, new ConnectorSetting(ConnectorSettingTypeEnum.Scope).SettingType);
            // The int constructor keeps the raw value, here 42, as the setting type.
            Assert.Equal(42, (int)new ConnectorSetting(42).SettingType);

            // IsUnemploymentFund is true for the unemployment-fund organisation type and false by
            // default.
            var credentials = new DepartmentCredentials { OrganisationTypeEnum = OrganisationTypeEnum.UnemploymentFund };
            Assert.True(credentials.IsUnemploymentFund);
            Assert.False(new DepartmentCredentials().IsUnemploymentFund);
        }

        [Fact]
        public void D51_ListHelpers_CountsAndNullLists()
        {
            var persons = new List<PersonToBeAddedDto> { new PersonToBeAddedDto { NumberOfRelatives = 1 }, new PersonToBeAddedDto { NumberOfRelatives = 3 } };
            // Each person counts itself plus its relatives: (1 + 1) + (1 + 3) = 6.
            Assert.Equal(6, persons.TotalPersonsCount());
            // Null lists give empty results instead of throwing.
            Assert.Empty(((List<Resource>)null).ToResourceIds());
            Assert.Empty(((List<Resource>)null).ToResourceNames());
            var resources = new List<Resource> { new Resource { ResourceId = A, Name = "Ann" } };
            Assert.Equal(new[] { A }, resources.ToResourceIds());
            Assert.Equal(new[] { "Ann" }, resources.ToResourceNames());

            var pairs = new List<ResourceIdExternalIdPair> { new ResourceIdExternalIdPair { ResourceId = A, ExternalId = "x1" }, new ResourceIdExternalIdPair { ResourceId = A, ExternalId = "x2" } };
            // With two pairs for the same id the first external id wins, and an unknown id gives
            // null.
            Assert.Equal("x1", pairs.GetExternalId(A));
            Assert.Null(pairs.GetExternalId(B));
        }
    }
}
