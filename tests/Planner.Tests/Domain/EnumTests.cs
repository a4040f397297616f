/*
 * Unit tests that pin the behaviour of the domain enum helpers. They cover description lookup,
 * Danish display strings, mappings between external-system, provider, client-application and
 * module enums, weekday conversion and grouping, and driving-licence status checks. Each test
 * calls a static or extension helper directly and asserts the returned value or the exception
 * type, sometimes using integers cast to an enum that has no member for them. No state is shared
 * between tests, and paired tests separate the normal mappings from the fallback and failure
 * paths.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Planner.Domain;
using Planner.Domain.Constants;
using Planner.Domain.Converters;
using Planner.Domain.Enums;
using Planner.Domain.Enums.DrivingLicenseProcess;
using Planner.Domain.Extensions;
using Planner.Domain.ResourceTypes;
using Planner.Domain.RevisionLog;
using Xunit;

namespace Planner.Tests.Domain
{
    public class EnumTests
    {
        [Fact]
        public void D3_GetEnumDescription_GivesDescriptionNameOrEmpty()
        {
            // The test expects the localization key to be the group's enum name with a
            // "ResourceType." prefix, so renaming an enum member changes the key the UI looks up.
            var root = new ResourceTypeForRootDepartment(new ResourceType { ResourceTypeGroupEnum = ResourceTypeGroupEnum.MeetingRoom });
            Assert.Equal("ResourceType.MeetingRoom", root.ResourceTypeGroupLocalizationKey);
            Assert.Equal("NgDp", Enumerations.GetEnumDescription(ExternalSystemEnum.NgDp));
            // A null argument gives an empty string instead of throwing.
            Assert.Equal("", Enumerations.GetEnumDescription(null));
        }

        [Fact]
        public void D4_PrettyStrings_ForSystemsActionsAndGateways()
        {
            // The expected display texts are Danish literals, so editing a translation breaks
            // these asserts.
            Assert.Equal("Næste generation Digital Post", ExternalSystemEnum.NgDp.ToPrettyString());
            Assert.Equal("Aflyst", ExternalBookingActionEnum.Cancel.ToPrettyString());
            Assert.Equal("QuickPay", PaymentGatewayEnum.QuickPay.ToDisplayName());
            Assert.True(ExternalSystemEnum.Wfp.IsCancellationCommunicatedExternally());
        }

        [Fact]
        public void D4_PrettyStrings_FallbacksAndUnknownValues()
        {
            // This system has no dedicated display text, and the expected output is the enum
            // member's own name.
            Assert.Equal("Kombit", ExternalSystemEnum.Kombit.ToPrettyString());
            Assert.False(ExternalSystemEnum.Quadaza.IsCancellationCommunicatedExternally());
            // Casting 99 gives a value with no named member, and both helpers are expected to
            // throw ArgumentOutOfRangeException rather than return a default text.
            Assert.Throws<ArgumentOutOfRangeException>(() => ((ExternalBookingActionEnum)99).ToPrettyString());
            Assert.Throws<ArgumentOutOfRangeException>(() => ((PaymentGatewayEnum)99).ToDisplayName());
        }

        [Fact]
        public void D5_ExternalSystem_MapsToProviderClientAndModule()
        {
            Assert.Equal(ExternalSystemEnum.Nexus, ServiceProviderEnum.KmdNexus.GetExternalSystem());
            Assert.Null(((ServiceProviderEnum?)ServiceProviderEnum.Wfp).GetExternalSystem());
            Assert.Equal(ClientApplicationEnum.Cura, SystemNameEnumConverter.GetSystemNameEnumFromExternalSystemEnum(ExternalSystemEnum.Cura));
            Assert.Equal(WfpModuleEnum.WorkZone, ExternalSystemWfpModuleMap.GetWfpModule(ExternalSystemEnum.WorkZone));
        }

        [Fact]
        public void D5_ExternalSystem_UnmappedValues()
        {
            Assert.Null(((ServiceProviderEnum?)null).GetExternalSystem());
            Assert.Throws<ArgumentOutOfRangeException>(() => ServiceProviderEnum.Wfp.GetExternalSystem());
            Assert.Throws<ArgumentOutOfRangeException>(() => SystemNameEnumConverter.GetSystemNameEnumFromExternalSystemEnum(ExternalSystemEnum.Wfp));
            Assert.False(ExternalSystemWfpModuleMap.IsExternalSystemLinkedToAModule(ExternalSystemEnum.Quadaza));
            Assert.True(ExternalSystemWfpModuleMap.IsExternalSystemLinkedToAModule(ExternalSystemEnum.Kombit));
            Assert.Throws<KeyNotFoundException>(() => ExternalSystemWfpModuleMap.GetWfpModule(ExternalSystemEnum.Quadaza));
        }

        [Fact]
        public void D7_Weekdays_ConvertAndExpand()
        {
            Assert.Equal(WeekdayEnum.Sunday, DayOfWeek.Sunday.GetWeekdayEnum());
            // A group value expands into its member days in calendar order, and a single day
            // expands to itself.
            Assert.Equal(new[] { DayOfWeekCustomEnum.Saturday, DayOfWeekCustomEnum.Sunday }, DayOfWeekCustomEnum.Weekend.GetWeekDays().ToArray());
            Assert.Equal(new[] { DayOfWeekCustomEnum.Tuesday }, DayOfWeekCustomEnum.Tuesday.GetWeekDays().ToArray());
        }

        [Fact]
        public void D7_Weekdays_UnknownDayThrowsAndGroupsExpandInOrder()
        {
            // DayOfWeek only defines 0 to 6, so 7 is out of range and the conversion throws.
            Assert.Throws<ArgumentOutOfRangeException>(() => ((DayOfWeek)7).GetWeekdayEnum());

            // Casting 0 to 6 relies on the custom enum numbering Monday as 0 through Sunday as 6,
            // so Take(5) gives Monday to Friday for the working-days group.
            var monToSun = Enumerable.Range(0, 7).Cast<DayOfWeekCustomEnum>().ToArray();
            Assert.Equal(monToSun.Take(5).ToArray(), DayOfWeekCustomEnum.WorkingDays.GetWeekDays().ToArray());
            Assert.Equal(monToSun, DayOfWeekCustomEnum.FullWeek.GetWeekDays().ToArray());
        }

        [Fact]
        public void D8_DrivingLicenceStatus_ReadyChecks()
        {
            Assert.True(DrivingLicenceProcessStatusV1.ReadyForTheory.IsReady());
            // The expected ids are the statuses' integer values written as strings.
            Assert.Equal(new[] { "1", "3" }, DrivingLicenceProcessStatusExtensions.ReadyProcessStatusExternalIds);
        }

        [Fact]
        public void D8_DrivingLicenceStatus_EnumChecksAgreeWithExternalIdLists()
        {
            // Looping over every defined status makes this fail if a status is added to the enum
            // without updating the external-id lists.
            foreach (DrivingLicenceProcessStatusV1 status in Enum.GetValues(typeof(DrivingLicenceProcessStatusV1)))
            {
                // An id is the decimal text of the enum's integer, so a status whose value is 3
                // becomes "3".
                var id = ((int)status).ToString();
                Assert.Equal(status.IsFinished(), DrivingLicenceProcessStatusExtensions.IsFinished(id));
                Assert.Equal(status.IsActive(), DrivingLicenceProcessStatusExtensions.ActiveProcessStatusExternalIds.Contains(id));
            }

            // "Finished" does not mean "process over": NotPassed counts as finished and Completed
            // does not.
            Assert.True(DrivingLicenceProcessStatusV1.NotPassed.IsFinished());
            Assert.False(DrivingLicenceProcessStatusV1.Completed.IsFinished());
            // A null id gives false instead of throwing.
            Assert.False(DrivingLicenceProcessStatusExtensions.IsFinished((string)null));
            // The active ids must equal the ready ids plus the blocked ids. Union drops any
            // duplicates, and sorting both sides makes the comparison ignore list order.
            Assert.Equal(
                DrivingLicenceProcessStatusExtensions.ReadyProcessStatusExternalIds.Union(DrivingLicenceProcessStatusExtensions.BlockedProcessStatusExternalIds).OrderBy(x => x),
                DrivingLicenceProcessStatusExtensions.ActiveProcessStatusExternalIds.OrderBy(x => x));
        }
    }
}
