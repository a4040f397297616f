/*
 * Switches the waiting cursor on and off; CursorHelper is registered for it.
 */
namespace Planner.OutlookAddin.Helpers.Interfaces
{
    public interface ICursorHelper
    {
        void SetWaitingCursor();

        void RemoveWaitingCursor();
    }
}
