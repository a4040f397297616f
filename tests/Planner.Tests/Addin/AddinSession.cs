using Planner.OutlookAddin;
using Planner.OutlookAddin.Helpers;
using Planner.OutlookAddin.Helpers.Interfaces;
using Xunit;
using Outlook = Microsoft.Office.Interop.Outlook;

namespace Planner.Tests.Addin
{
    /// <summary>
    /// Loads the add-in as the host does: the Outlook stand-in with the given current user, then ThisAddIn's startup.
    /// </summary>
    public static class AddinSession
    {
        public static ThisAddIn Start(string currentUserEmail)
        {
            // A new session: no environment chosen, so no bearer, user or texts from an earlier test
            PreferenceStore.SelectedEnvionmentOption = null;

            var addIn = new ThisAddIn { Application = new Outlook.Application(currentUserEmail) };
            addIn.OnStartup();
            return addIn;
        }

        /// <summary>
        /// Starts the add-in and signs in as a ribbon button does before a job (ActionHelper).
        /// </summary>
        public static ThisAddIn SignIn(string currentUserEmail)
        {
            var addIn = Start(currentUserEmail);
            Assert.True(FormDriver.WaitFor(UnityContainer.Resolve<IActionHelper>().IsItPossibleToDoPlannerAction()));
            return addIn;
        }
    }
}
