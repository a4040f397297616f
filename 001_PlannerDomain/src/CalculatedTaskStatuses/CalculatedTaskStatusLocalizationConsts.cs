/*
 * Localization keys for computed task statuses, each prefixed with TaskStatus. so that all status
 * texts form one key group. The displayed texts are not held here.
 */
namespace Planner.Domain.CalculatedTaskStatuses
{
    public static class CalculatedTaskStatusLocalizationConsts
    {
        public const string Cancelled = "TaskStatus.Cancelled";
        public const string Called = "TaskStatus.Called";
        public const string Reserved = "TaskStatus.Reserved";
        public const string MissingRegistration = "TaskStatus.MissingRegistration";
        public const string Conducted = "TaskStatus.Conducted";
        public const string Absent = "TaskStatus.Absent";
        public const string Other = "TaskStatus.Other";
    }
}
