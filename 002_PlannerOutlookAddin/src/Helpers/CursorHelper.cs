/*
 * Switches the Windows Forms cursor between the wait cursor and the default cursor through
 * Cursor.Current.
 */
using Planner.OutlookAddin.Helpers.Interfaces;
using System.Windows.Forms;

namespace Planner.OutlookAddin.Helpers
{
    public class CursorHelper : ICursorHelper
    {
        public void SetWaitingCursor()
        {
            Cursor.Current = Cursors.WaitCursor;
        }

        public void RemoveWaitingCursor()
        {
            Cursor.Current = Cursors.Default;
        }
    }
}
