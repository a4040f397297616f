/*
 * Base for presenters that gives them a dialog helper and a logger and one routine that shows an
 * error and then logs it.
 */
using System;
using Planner.OutlookAddin.Helpers.Interfaces;
using Planner.OutlookAddin.Logging;

namespace Planner.OutlookAddin.Presenters
{
    public abstract class BasePresenter
    {
        protected IDialogHelper _dialogHelper => UnityContainer.Resolve<IDialogHelper>();
        protected IAddInLogger _addInLogger => UnityContainer.Resolve<IAddInLogger>();

        protected void HandleException(Exception ex, string message)
        {
            // A null or empty message falls back to the "Outlook.UnhandledError" key, and the same
            // text is both shown and logged.
            string errorMessage = string.IsNullOrEmpty(message) ? "Outlook.UnhandledError" : message;
            _dialogHelper.ShowErrorMessage(errorMessage);
            _addInLogger.WriteError(errorMessage, ex);
        }
    }
}
