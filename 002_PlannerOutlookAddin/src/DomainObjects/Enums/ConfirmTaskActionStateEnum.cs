/*
 * Two confirmable task actions: CancelTask is zero and UpdateTask is one.
 */
namespace Planner.OutlookAddin.DomainObjects.Enums
{
    public enum ConfirmTaskActionStateEnum
    {
        CancelTask,
        UpdateTask
    }
}
