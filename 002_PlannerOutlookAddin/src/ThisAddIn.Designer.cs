// The part of ThisAddIn and Globals that the VSTO designer generates, written out without the VSTO runtime:
// the host sets Application, then calls OnStartup (and OnShutdown when it closes).
using System;
using Outlook = Microsoft.Office.Interop.Outlook;

namespace Planner.OutlookAddin
{
    public partial class ThisAddIn
    {
        public Outlook.Application Application { get; set; }

        public event EventHandler Startup;

        public event EventHandler Shutdown;

        public void OnStartup()
        {
            Globals.ThisAddIn = this;
            InternalStartup();
            Startup?.Invoke(this, EventArgs.Empty);
        }

        public void OnShutdown()
        {
            Shutdown?.Invoke(this, EventArgs.Empty);
        }
    }

    internal sealed partial class Globals
    {
        private Globals()
        {
        }

        internal static ThisAddIn ThisAddIn { get; set; }
    }
}
