/*
 * Central list of app-relative page paths. Each starts with ~/, the ASP.NET form resolved against
 * the application root, and points either to a .aspx page or to an extensionless path under ~/app.
 * Because the values are const, each is copied into referring assemblies when they compile, so
 * changing one requires rebuilding those assemblies.
 */
namespace Planner.Domain
{
    public static class Routes
    {
        // Mix
        public const string DefaultPage = "~/default.aspx";
        /// <summary>
        /// An extensionless path under ~/app, unlike DefaultPage, which names a .aspx file at the
        /// root.
        /// </summary>
        public const string BlankPage = "~/app/empty";

        // Follow up
        public const string FollowUp = "~/app/followup";
        /// <summary>
        /// Nested below the FollowUp path, so any match by prefix on ~/app/followup would also
        /// match this one.
        /// </summary>
        public const string FollowUpJobcenter = "~/app/followup/jobcenter";
        public const string OnlineOffers = "~/app/online-offers";
        public const string BookOnBehalf = "~/app/book-on-behalf";
        public const string ResourceCapacityUtilization = "~/app/resource-capacity-utilization";
        public const string TaskOrders = "~/app/task-orders";
        /// <summary>
        /// One of the few .aspx entries in this group; the rest are extensionless ~/app paths.
        /// </summary>
        public const string TaskConflicts = "~/TaskConflicts.aspx";
        public const string NonAttendances = "~/app/non-attendances";
        public const string Integrations = "~/app/integrations";
        public const string BulkTaskScheduling = "~/app/bulk-task-scheduling";
        public const string DailyTemplateScheduling = "~/app/daily-template-scheduling";

        // Reception
        public const string Arrivals = "~/Arrivals.aspx";
        public const string PersonSearch = "~/personSearch.aspx";
        public const string PersonGroups = "~/app/person-groups";

        // Shared
        public const string Outbox = "~/app/outbox";
        public const string Reports = "~/reports.aspx";

        // Administration
        public const string Attributes = "~/app/administration/attributes";
        /// <summary>
        /// Like Attributes above, the administration entries share the ~/app/administration/
        /// prefix, with a kebab-case final segment that matches the constant name.
        /// </summary>
        public const string Competences = "~/app/administration/competences";
        public const string RelationTypes = "~/app/administration/relation-types";
        public const string Roles = "~/app/administration/roles";
        public const string MergeFields = "~/app/administration/merge-fields";
        public const string UserInterfaces = "~/app/administration/user-interfaces";
        public const string CommunicationRules = "~/app/administration/communication-rules";
        public const string ResourceSynchronization = "~/app/administration/resource-synchronization";
        public const string AzureSetup = "~/app/administration/azure-setup";
        public const string ClosingDays = "~/app/administration/closing-days";
        public const string Connectors = "~/app/administration/connectors";
        public const string Templates = "~/app/administration/templates";
        public const string TemplateCategories = "~/app/administration/template-categories";
        public const string CustomizeWfp = "~/app/administration/customize-wfp";
        public const string Attachments = "~/app/administration/attachments";
        public const string RoleTypes = "~/app/administration/role-types";
        public const string CancellationCauses = "~/app/administration/cancellation-causes";
        public const string Subscribers = "~/app/administration/subscribers";
        public const string DeletedExternalResourcesWithDependencies = "~/app/administration/deleted-external-resources-with-dependencies";
        public const string Districts = "~/app/administration/districts";
        public const string Infoscreens = "~/app/administration/infoscreens";
        public const string ResourceTypes = "~/app/administration/resource-types";
        public const string RevisionLogs = "~/app/administration/revision-logs";
        public const string ExternalCitizenData = "~/app/administration/external-citizen-data";
        public const string CanCitizenBookOffer = "~/app/administration/can-citizen-book-offer";
        public const string TaskTypes = "~/app/administration/task-types";
        public const string InterviewDeadlineConfigurations = "~/app/administration/interview-deadline-configurations";
        public const string TaskTypeNexusConfig = "~/app/administration/task-type-nexus-config";
        public const string Departments = "~/app/administration/departments";


        /// <summary>
        /// A .aspx page under ~/Administration/, a different folder from the ~/app/administration/
        /// paths above, so the two forms cannot be converted into each other by swapping a prefix.
        /// </summary>
        public const string HardwareResources = "~/Administration/HardwareResources.aspx";

        // Payment
        public const string PaymentTeamView = "~/app/payment-team-view";

        /// <summary>
        /// Sits at the ~/app root like PaymentTeamView, not under an administration folder.
        /// </summary>
        public const string PaymentMeetingTypeView = "~/app/payment-meeting-type-view";

        /// <summary>
        /// Also a .aspx page in ~/Administration/, like HardwareResources, though declared after
        /// the payment entries.
        /// </summary>
        public const string PersonResources = "~/Administration/PersonResources.aspx";

        /// <summary>
        /// An ~/app/administration/ path even though it is declared outside the Administration
        /// group above.
        /// </summary>
        public const string Users = "~/app/administration/users";
    }
}
