/*
 * Fixed string names that label log entries by category.
 */
namespace Planner.Domain.Logging;

public static class LogCategories
{
    public const string Reception = "Reception";
    public const string RevisionLogDump = "Revision log file dump";
    public const string OutlookAddin = "Outlook addin";
}
