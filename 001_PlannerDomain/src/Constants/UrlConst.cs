/*
 * Relative path ending in taskId=, so appending a Guid completes the query; a Guid's default text
 * contains only hex digits and hyphens.
 */
namespace Planner.Domain.Constants
{
    public static class UrlConst
    {
        public const string TaskDetailsUrlPath = "app/task-details?taskId=";
    }
}
