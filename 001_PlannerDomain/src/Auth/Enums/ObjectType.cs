/*
 * Kinds of objects a right applies to, carried as ObjectType in RightDto and RightClaim. Numbers
 * are explicit and skip values such as 9, 16, 34 and 36, so each member keeps its number when
 * others are added. Casting an unlisted int yields an unnamed value rather than an error.
 */
namespace Planner.Domain.Auth.Enums
{
    public enum ObjectType
    {
        ConflictsPage = 1,
        Department = 2,
        Infoscreen = 3,
        ResourceType = 4,
        PersonSearchPage = 5,
        CallIn = 6,
        OnlineOffer = 7,
        /// <summary>
        /// Page entries and object entries are separate members with separate numbers, such as
        /// OnlineOffer 7 and OnlineOffersPage 8, so equality on one never matches the other.
        /// </summary>
        OnlineOffersPage = 8,
        WFPManagementReports = 10,
        OutboxPage = 11,
        MicrositePage = 12,
        LogOnToPlanner = 13,
        Task = 14,
        District = 15,
        MergeField = 17,
        TaskType = 18,
        Competence = 19,
        CalendarPage = 20,
        Attribute = 21,
        WFPEmployeeReports = 22,
        ArrivalPageAccess = 23,
        AddCommonMeeting = 24,
        ReserveTimeForOnlinePffer = 25,
        User = 26,
        UnapprovedUser = 27,
        Administrator = 28,
        /// <summary>
        /// UserForLogin.IsSuperAdmin looks for this value, 29, combined with Operation.Execute.
        /// </summary>
        SuperAdministrator = 29,
        CitizenSearchByUsername = 30,
        FkResourcesDeleted = 31,
        FollowUpRoomBookings = 32,
        FollowUpJobcenterBookings = 33,
        Role = 35,
        RelationType = 37,
        RevisionLog = 38,
        Templates = 50,
        ClosingDays = 53,
        Absence = 59,
        Document = 64,
        CanCitizenBookOfferPage = 65,
        RequestLog = 66,
        PlannerExternalCitizenData = 69,
        FollowUpNonAttendances = 71,
        ReceptionAccess = 72,
        CommunicationRules = 73,
        CitizenCardRevisionLog = 75,
        BookOnBehalfPage = 76,
        ResourceSynchronization = 77,
        AzureConfiguration = 78,
        Connector = 79,
        TemplateCategory = 80,
        CustomizeWfpPage = 81,
        Attachment = 82,
        TaskOrdersPage = 83,
        TaskOrders = 84,
        RoleType = 86,
        CancellationCause = 87,
        ResourceCapacityUtilizationPage = 88,
        BulkTaskSchedulingPage = 89,
        CitizenCardInterviewDeadline = 90,
        DailyTemplateSchedulingPage = 91,
        IntegrationTransactionsPage = 92,
        Subscriber = 93,
        RefundPayment = 94,
        CreateResourceAbsence = 95,
        TaskTypeNexusConfig = 96,
        HardwareResource = 97,
        PaymentView = 98,
        PersonResources = 99,
        InterviewDeadlineConfiguration = 100,
        PersonGroup = 101
    }
}
