/*
 * Unit tests of the domain's constant tables and converters. They cover the module requirements of
 * task-group rules, the calculated task status and its localisation key, and the id-to-enum
 * mappings for task form, task conduct, interview-deadline status and absence type. They check
 * round trips over every enum value and the fallback or exception for unknown values. They also
 * check that members returning lists hand out a new collection on each call, so a caller's change
 * cannot alter later results. Fixed groups, cross-tenant role lookup, Outlook colour categories
 * and recipient choices are checked the same way.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CivilRegistrationStatusCode = Planner.Domain.CivilRegistrationStatusCode;
using Planner.Domain.Constants;
using Planner.Domain.Constants.Colors;
using Planner.Domain.Constants.TaskCancellationCauseTypes;
using Planner.Domain.Enums;
using Planner.Domain.Synchronization;
using Xunit;
using ConductConverter = Planner.Domain.Converters.TaskConduct;
using ConductIds = Planner.Domain.Constants.TaskConduct;
using StatusIds = Planner.Domain.Constants.TaskStatus;
using TaskFormIds = Planner.Domain.Constants.TaskForm;

namespace Planner.Tests.Domain
{
    public class ConstantsTests
    {
        [Fact]
        public void D6_RuleRequiresMissingModule_OnlyForListedRulesWithoutTheModule()
        {
            // ProcessLanguage reports a missing module for a list holding only TaskOrders but not
            // for one holding FstyrDrivingLicenseIntegration; PersonAge gives false even for an
            // empty list.
            Assert.True(ModuleTaskGroupRuleTypeMap.RuleRequiresMissingModule(TaskGroupRuleTypeConsts.ProcessLanguage, new[] { WfpModuleEnum.TaskOrders }));
            Assert.False(ModuleTaskGroupRuleTypeMap.RuleRequiresMissingModule(TaskGroupRuleTypeConsts.ProcessLanguage, new[] { WfpModuleEnum.FstyrDrivingLicenseIntegration }));
            Assert.False(ModuleTaskGroupRuleTypeMap.RuleRequiresMissingModule(TaskGroupRuleTypeConsts.PersonAge, new WfpModuleEnum[0]));
        }

        [Fact]
        public void D6_RuleRequiresMissingModule_NullModules()
        {
            // An unlisted rule returns false without reading the modules, so null passes, while a
            // listed rule reads the list and throws ArgumentNullException on null.
            Assert.False(ModuleTaskGroupRuleTypeMap.RuleRequiresMissingModule(TaskGroupRuleTypeConsts.PersonAge, null));
            Assert.Throws<ArgumentNullException>(() => ModuleTaskGroupRuleTypeMap.RuleRequiresMissingModule(TaskGroupRuleTypeConsts.ProcessIsSpecial, null));
        }

        /// <summary>
        /// The task window for the status tests: one hour from Start to End.
        /// </summary>
        private static readonly DateTime Start = new DateTime(2026, 1, 13, 10, 0, 0);
        private static readonly DateTime End = new DateTime(2026, 1, 13, 11, 0, 0);

        [Fact]
        public void D9_TaskStatus_CalculatedStatusAndKey()
        {
            // Halfway through the window, a called task with no arrival registration is reported
            // as missing registration.
            var now = new DateTime(2026, 1, 13, 10, 30, 0);
            Assert.Equal(CalculatedTaskStatusEnum.MissingRegistration,
                StatusIds.GetCalculatedTaskStatus(now, StatusIds.CalledTaskStatusId, ArrivalStatusEnum.NotSet, Start, End));
            Assert.Equal("TaskStatus.MissingRegistration",
                StatusIds.GetLocalizationKey(now, StatusIds.CalledTaskStatusId, ArrivalStatusEnum.NotSet, Start, End));
            // For Busy an hour before start the key falls back to TaskStatus.Other, while
            // GetCalculatedTaskStatus throws for the same input.
            Assert.Equal("TaskStatus.Other",
                StatusIds.GetLocalizationKey(Start.AddHours(-1), StatusIds.BusyTaskStatusId, ArrivalStatusEnum.NotSet, Start, End));
            Assert.True(TaskStatusesMap.IsTaskStatusNonBlocking(StatusIds.FreeTaskStatusId));
        }

        [Theory]
        [InlineData("DF3BF7FC-AF3A-E011-9686-00215E408DEA", 1, 0, CalculatedTaskStatusEnum.Cancelled)] // cancelled beats absent
        [InlineData("DE3BF7FC-AF3A-E011-9686-00215E408DEA", 1, -60, CalculatedTaskStatusEnum.Absent)] // absent even before start
        [InlineData("DE3BF7FC-AF3A-E011-9686-00215E408DEA", 0, 0, CalculatedTaskStatusEnum.MissingRegistration)] // from the start minute
        [InlineData("DE3BF7FC-AF3A-E011-9686-00215E408DEA", 2, 60, CalculatedTaskStatusEnum.Conducted)] // arrival above NotSet, at the end
        [InlineData("DE3BF7FC-AF3A-E011-9686-00215E408DEA", 2, 59, CalculatedTaskStatusEnum.Called)] // before the end: stored status
        [InlineData("CECDE2FB-F8F7-4CB2-9615-B3932BABE138", 0, -1, CalculatedTaskStatusEnum.Reserved)]
        public void D9_TaskStatus_RulesInPriorityOrder(string statusId, int arrival, int minutesAfterStart, CalculatedTaskStatusEnum expected)
        {
            // ArrivalStatusEnum names only NotSet and Absent; 2 stands for an arrival status above NotSet.
            Assert.Equal(expected, StatusIds.GetCalculatedTaskStatus(Start.AddMinutes(minutesAfterStart), new Guid(statusId), (ArrivalStatusEnum)arrival, Start, End));
        }

        [Fact]
        public void D9_TaskStatus_OtherStatusIdsThrowAndOnlyFreeAndTentativeDoNotBlock()
        {
            // A status id outside the calculation's cases throws here rather than falling back as
            // GetLocalizationKey does.
            Assert.Throws<ArgumentOutOfRangeException>(() =>
                StatusIds.GetCalculatedTaskStatus(Start.AddHours(-1), StatusIds.BusyTaskStatusId, ArrivalStatusEnum.NotSet, Start, End));
            // An absent arrival at the start minute gives the absent key.
            Assert.Equal("TaskStatus.Absent", StatusIds.GetLocalizationKey(Start, StatusIds.CalledTaskStatusId, ArrivalStatusEnum.Absent, Start, End));
            Assert.True(TaskStatusesMap.IsTaskStatusNonBlocking(StatusIds.TentativeTaskStatusId));
            Assert.False(TaskStatusesMap.IsTaskStatusNonBlocking(StatusIds.BusyTaskStatusId));
            // An empty id counts as blocking, like Busy.
            Assert.False(TaskStatusesMap.IsTaskStatusNonBlocking(Guid.Empty));
        }

        [Fact]
        public void D10_TaskForm_IdToCodeAndBack()
        {
            Assert.Equal(TaskFormCode.Common, TaskFormIds.GetTaskFormEnumFromTaskFormId(new Guid("be59656b-18a0-4c2f-a74c-60872a2480ff")));
            // An id the table does not know, here Guid.Empty, falls back to Individual instead of
            // throwing.
            Assert.Equal(TaskFormCode.Individual, TaskFormIds.GetTaskFormEnumFromTaskFormId(Guid.Empty));
            Assert.Equal(new Guid("39B35C6F-DC89-4712-A645-244ACF472F99"), TaskFormIds.GetTaskFormIdFromTaskFormEnum(TaskFormCode.Room));
        }

        [Fact]
        public void D10_TaskForm_EveryCodeRoundTripsAndUnknownCodeIsIndividual()
        {
            // Every defined code must survive code to id to code; two codes sharing an id, or a
            // code falling back to Individual, would break this.
            foreach (TaskFormCode code in Enum.GetValues(typeof(TaskFormCode)))
                Assert.Equal(code, TaskFormIds.GetTaskFormEnumFromTaskFormId(TaskFormIds.GetTaskFormIdFromTaskFormEnum(code)));
            // A code outside the enum maps to the Individual form id.
            Assert.Equal(TaskFormIds.IndividualTaskFormId, TaskFormIds.GetTaskFormIdFromTaskFormEnum((TaskFormCode)99));
        }

        [Fact]
        public void D11_TaskConduct_IdToEnumAndBack()
        {
            // The same method name converts both ways by overload: a Guid gives the enum and an
            // enum gives the Guid.
            Assert.Equal(TaskConductEnum.Video, ConductConverter.GetTaskConductIdFromTaskConductEnum(new Guid("E44F315D-45F2-429B-BBEC-922245F4F294")));
            // A random id, unknown to the table, falls back to Personal.
            Assert.Equal(TaskConductEnum.Personal, ConductConverter.GetTaskConductIdFromTaskConductEnum(Guid.NewGuid()));
            Assert.Equal(new Guid("8E5D7BA1-B7D8-4985-BBDA-F2B4C2CCCAC4"), ConductConverter.GetTaskConductIdFromTaskConductEnum(TaskConductEnum.Letter));
        }

        [Fact]
        public void D11_TaskConduct_LiteralsAgreeWithConstantsAndUnknownEnumIsPersonal()
        {
            foreach (TaskConductEnum conduct in Enum.GetValues(typeof(TaskConductEnum)))
                Assert.Equal(conduct, ConductConverter.GetTaskConductIdFromTaskConductEnum(ConductConverter.GetTaskConductIdFromTaskConductEnum(conduct)));
            // A value outside the enum gives the Personal id.
            Assert.Equal(ConductIds.PersonalTaskConductId, ConductConverter.GetTaskConductIdFromTaskConductEnum((TaskConductEnum)5));
        }

        [Fact]
        public void D12_InterviewDeadlineStatus_IdToEnumAndOpenStates()
        {
            Assert.Equal(InterviewDeadlineStatusEnum.ClosedExceeded,
                InterviewDeadlineStatusType.GetInterviewDeadlineStatusEnumFromInterviewDeadlineStatusTypeId(new Guid("16830EEB-034A-4262-A7ED-3F3FB15C3975")));
            // Unlike task form and conduct, an unknown deadline status id throws
            // NotSupportedException.
            Assert.Throws<NotSupportedException>(() => InterviewDeadlineStatusType.GetInterviewDeadlineStatusEnumFromInterviewDeadlineStatusTypeId(Guid.Empty));
            // The non-closed ids come in the order active, inactive, fulfilled.
            Assert.Equal(new[] { InterviewDeadlineStatusType.ActiveId, InterviewDeadlineStatusType.InactiveId, InterviewDeadlineStatusType.FulfilledId },
                InterviewDeadlineStatusType.GetNoneClosedStatusIds());
        }

        [Fact]
        public void D12_InterviewDeadlineStatus_RoundTripsAndRejectsUnknownEnum()
        {
            foreach (InterviewDeadlineStatusEnum status in Enum.GetValues(typeof(InterviewDeadlineStatusEnum)))
                Assert.Equal(status, InterviewDeadlineStatusType.GetInterviewDeadlineStatusEnumFromInterviewDeadlineStatusTypeId(
                    InterviewDeadlineStatusType.GetInterviewDeadlineStatusTypeIdFromInterviewDeadlineStatusEnum(status)));
            Assert.Throws<NotSupportedException>(() => InterviewDeadlineStatusType.GetInterviewDeadlineStatusTypeIdFromInterviewDeadlineStatusEnum((InterviewDeadlineStatusEnum)99));
            // The id list must be the enum list mapped one by one, in the same order.
            Assert.Equal(InterviewDeadlineStatusType.GetNoneClosedStatusEnums().Select(InterviewDeadlineStatusType.GetInterviewDeadlineStatusTypeIdFromInterviewDeadlineStatusEnum),
                InterviewDeadlineStatusType.GetNoneClosedStatusIds());
            // Overwriting an element of the returned collection must not show up in the next
            // call's result.
            InterviewDeadlineStatusType.GetNoneClosedStatusIds()[0] = Guid.Empty;
            Assert.Equal(InterviewDeadlineStatusType.ActiveId, InterviewDeadlineStatusType.GetNoneClosedStatusIds()[0]);
        }

        [Fact]
        public void D13_AbsenceType_GuidToEnumAndBack()
        {
            // Unknown input throws NotSupportedException in both directions rather than falling
            // back.
            Assert.Equal(AbsenceTypeEnum.FratagetRetTilSelvbook, AbsenceTypeConst.GetAbsenceTypeEnumFromAbsenceTypeGuid(new Guid("928311db-3ae4-468c-805e-d07e2e5f9be5")));
            Assert.Throws<NotSupportedException>(() => AbsenceTypeConst.GetAbsenceTypeEnumFromAbsenceTypeGuid(Guid.NewGuid()));
        }

        [Fact]
        public void D13_AbsenceType_EnumToGuidAndUnknownEnum()
        {
            // The Guid must equal the one parsed from the string constant, so the two forms of the
            // id agree.
            Assert.Equal(new Guid(AbsenceTypeConst.FratagetRetTilSelvbookAsString), AbsenceTypeConst.GetAbsenceTypeGuidFromAbsenceTypeEnum(AbsenceTypeEnum.FratagetRetTilSelvbook));
            // The cast value 1 has no mapped Guid and must throw.
            Assert.Throws<NotSupportedException>(() => AbsenceTypeConst.GetAbsenceTypeGuidFromAbsenceTypeEnum((AbsenceTypeEnum)1));
        }

        [Fact]
        public void D14_FixedGroups_ReturnTheirMembers()
        {
            // Order matters, since Assert.Equal compares the sequences element by element.
            Assert.Equal(new[]
            {
                CivilRegistrationStatusCode.Dead, CivilRegistrationStatusCode.Deleted, CivilRegistrationStatusCode.Departed,
                CivilRegistrationStatusCode.Cancelled, CivilRegistrationStatusCode.Changed, CivilRegistrationStatusCode.Disappeared
            }, CivilStatusConst.GetNoneActiveStatusCodes());
            Assert.Equal(new[] { ServiceProviderEnum.Quadaza, ServiceProviderEnum.KmdNexus }, TaskCancellationCauseTypeConstants.ExternalSystemWithWfpCrudNotAllowed.ToArray());
            // The three success states count as synchronized and the three matching errors as not
            // synchronized, both compared as ints in insert, update, delete order.
            Assert.Equal(new[] { (int)ExternalBookingSyncStatusType.Inserted, (int)ExternalBookingSyncStatusType.Updated, (int)ExternalBookingSyncStatusType.Deleted },
                ExternalBookingSyncStatusTypeConst.GetSynchronizedStatusesAsInts());
            Assert.Equal(new[] { (int)ExternalBookingSyncStatusType.InsertError, (int)ExternalBookingSyncStatusType.UpdateError, (int)ExternalBookingSyncStatusType.DeleteError },
                ExternalBookingSyncStatusTypeConst.GetNoneSynchronizedStatusesAsInts());
        }

        [Fact]
        public void D14_FixedGroups_AreFreshOnEveryCall()
        {
            // If the method handed out one shared collection, this write would put Living into the
            // next result.
            CivilStatusConst.GetNoneActiveStatusCodes()[0] = CivilRegistrationStatusCode.Living;
            Assert.DoesNotContain(CivilRegistrationStatusCode.Living, CivilStatusConst.GetNoneActiveStatusCodes());
            // Clearing the returned collection leaves the next read at two members, so each read
            // returns a new collection.
            TaskCancellationCauseTypeConstants.ExternalSystemWithWfpCrudNotAllowed.Clear();
            Assert.Equal(2, TaskCancellationCauseTypeConstants.ExternalSystemWithWfpCrudNotAllowed.Count);
        }

        [Fact]
        public void D15_CrossTenantRoles_OnlyMappedCrossTenantUris()
        {
            // Of the three inputs only the citizen-service entry maps; the caseworker entry is not
            // a cross-tenant role, and the unknown string is skipped without error.
            var roles = FkUserSystemRolesConsts.GetCrossTenantRoleGuidsFromEntityIds(new[]
            {
                FkUserSystemRolesConsts.EntityIds.FstyrCitizenService, FkUserSystemRolesConsts.EntityIds.Caseworker, "x"
            });
            Assert.Equal(new[] { FkUserSystemRolesConsts.Ids.CitizenService }, roles);
        }

        [Fact]
        public void D15_CrossTenantRoles_CaseSensitiveKeepsDuplicatesRejectsNull()
        {
            var uri = FkUserSystemRolesConsts.EntityIds.FstyrCitizenService;
            // Matching is case-sensitive: the upper-cased URI finds nothing.
            Assert.Empty(FkUserSystemRolesConsts.GetCrossTenantRoleGuidsFromEntityIds(new[] { uri.ToUpperInvariant() }));
            // Duplicates are kept: one role id comes back for each input entry.
            Assert.Equal(2, FkUserSystemRolesConsts.GetCrossTenantRoleGuidsFromEntityIds(new[] { uri, uri }).Count);
            // A null sequence throws ArgumentNullException instead of giving an empty result.
            Assert.Throws<ArgumentNullException>(() => FkUserSystemRolesConsts.GetCrossTenantRoleGuidsFromEntityIds(null));
        }

        [Fact]
        public void D16_OutlookCategory_ByColourIgnoringCase()
        {
            Assert.Equal("WFP - Green", OutlookColorCategoryConst.GetOutlookCategory("2ab168"));
            // A colour without a category gives null, and so does null input.
            Assert.Null(OutlookColorCategoryConst.GetOutlookCategory("123456"));
            Assert.Null(OutlookColorCategoryConst.GetOutlookCategory(null));
        }

        [Fact]
        public void D16_OutlookCategory_ColoursAreUniqueSoFirstMatchIsTheOnly()
        {
            // Colours are lowered before Distinct, so entries that differ only by case also count
            // as duplicates; since the lookup ignores case, such entries would leave only the
            // first one reachable.
            var colours = OutlookColorCategoryConst.OutlookColorCategories.Select(c => c.WfpColor.ToLowerInvariant()).ToList();
            Assert.Equal(colours.Count, colours.Distinct().Count());
            // An upper-case colour finds the reserved-time category, so the match ignores case.
            Assert.Equal(OutlookColorCategoryConst.ReservedTimeCategory, OutlookColorCategoryConst.GetOutlookCategory("FFDCB5"));
        }

        [Fact]
        public void D17_RecipientChoices_SevenPairsWithoutPdf()
        {
            var links = CommunicationRecipientTypeShipmentTypeLink.GetAllCommunicationRecipientTypeShipmentTypeLinks();
            // Seven id-and-text pairs; the first is the citizen e-mail choice, and the PDF link id
            // is left out.
            Assert.Equal(7, links.Count);
            Assert.Equal(new KeyValuePair<Guid, string>(new Guid("A5545F15-C616-4987-9F1B-1DFE94A4169E"), "E-mail til borger(e)"), links[0]);
            Assert.DoesNotContain(links, l => l.Key == CommunicationRecipientTypeShipmentTypeLink.PdfCommunicationRecipientTypeShipmentTypeLinkId);
        }

        [Fact]
        public void D17_RecipientChoices_DistinctIdsInAFreshList()
        {
            var links = CommunicationRecipientTypeShipmentTypeLink.GetAllCommunicationRecipientTypeShipmentTypeLinks();
            // Both the ids and the texts are distinct among the seven.
            Assert.Equal(7, links.Select(l => l.Key).Distinct().Count());
            Assert.Equal(7, links.Select(l => l.Value).Distinct().Count());
            // Clearing the returned list must not shrink the next call's result.
            links.Clear();
            Assert.Equal(7, CommunicationRecipientTypeShipmentTypeLink.GetAllCommunicationRecipientTypeShipmentTypeLinks().Count);
        }
    }
}
