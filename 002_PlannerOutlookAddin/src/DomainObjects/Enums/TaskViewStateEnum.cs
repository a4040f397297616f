/*
 * Tells whether a task view creates or updates; CreateTask is zero.
 */
namespace Planner.OutlookAddin.DomainObjects.Enums
{
    public enum TaskViewStateEnum
    {
        CreateTask,
        UpdateTask
    }
}
