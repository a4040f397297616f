// Stand-in for the Outlook host: loads the add-in the way VSTO does, in its own AppDomain configured by the add-in's .dll.config.
using System;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Planner.OutlookAddin;
using Outlook = Microsoft.Office.Interop.Outlook;

namespace OutlookHost
{
    internal static class Program
    {
        private const string AddInConfigFile = "Planner.OutlookAddin.dll.config";

        [STAThread]
        private static int Main(string[] args)
        {
            var email = args.Length > 0 ? args[0] : "anna@company.example";

            var baseDirectory = AppDomain.CurrentDomain.BaseDirectory;
            var setup = new AppDomainSetup
            {
                ApplicationBase = baseDirectory,
                ApplicationName = "Planner.OutlookAddin",
                ConfigurationFile = Path.Combine(baseDirectory, AddInConfigFile),
            };
            var addInDomain = AppDomain.CreateDomain("Planner.OutlookAddin", null, setup);
            try
            {
                var runner = (AddInRunner)addInDomain.CreateInstanceAndUnwrap(
                    typeof(AddInRunner).Assembly.FullName, typeof(AddInRunner).FullName);
                runner.Run(email);
                return 0;
            }
            finally
            {
                AppDomain.Unload(addInDomain);
            }
        }
    }

    /// <summary>Runs inside the add-in's AppDomain: the Outlook Application, the add-in's start and the window.</summary>
    public class AddInRunner : MarshalByRefObject
    {
        public void Run(string currentUserEmail)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            var app = new Outlook.Application(currentUserEmail);
            var form = new HostForm(app, new Ribbon());

            // The Outlook UI thread that runs an add-in has a WinForms synchronization context
            if (!(SynchronizationContext.Current is WindowsFormsSynchronizationContext))
            {
                SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            }

            var addIn = new ThisAddIn();
            addIn.Application = app;
            addIn.OnStartup();
            try
            {
                Application.Run(form);
            }
            finally
            {
                addIn.OnShutdown();
            }
        }
    }
}
