/*
 * Presenter for the environment selector dialog, which lists the configured environments and keeps
 * the choice in PreferenceStore and in the settings helper. Saving writes both stores and closes
 * the form.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Planner.OutlookAddin.Helpers;
using Planner.OutlookAddin.Helpers.Interfaces;
using Planner.OutlookAddin.Presenters.Interfaces;
using Planner.OutlookAddin.Views.Interfaces;

namespace Planner.OutlookAddin.Presenters
{
    public class EnvironmentSelectorPresenter : IEnvironmentSelectorPresenter
    {
        private readonly IEnvironmentSelectorForm _environmentSelectorForm;
        private readonly ISettingsHelper _settingsHelper;
        
        public EnvironmentSelectorPresenter(IEnvironmentSelectorForm environmentSelectorForm, IEnvironmentOptionsConfigSection environmentConfigSection, ISettingsHelper settingsHelper)
        {
            _environmentSelectorForm = environmentSelectorForm;
            _settingsHelper = settingsHelper;

            var listOfEnvironments = environmentConfigSection.GetEnvironments();
            _environmentSelectorForm.EnvironmentOptions = listOfEnvironments;
            // Preselects by name the environment held in PreferenceStore; it stays null when none
            // is stored or no configured environment has that name.
            _environmentSelectorForm.SelectedEnvironmentOption =
                listOfEnvironments.FirstOrDefault(ev => ev.Name == PreferenceStore.SelectedEnvionmentOption?.Name);
            _environmentSelectorForm.SaveButtonClicked += HandleSavePressed;
        }

        private void HandleSavePressed(object sender, EventArgs e)
        {
            PreferenceStore.SelectedEnvionmentOption = _environmentSelectorForm.SelectedEnvironmentOption;
            // The settings helper keeps only the environment's name, or null when nothing is
            // selected.
            _settingsHelper.SelectedEnvironment = PreferenceStore.SelectedEnvionmentOption?.Name;
            _environmentSelectorForm.CloseDialog();
        }

        /// <summary>
        /// The method contains no await, so it runs synchronously and returns an already completed
        /// task with the form's dialog result.
        /// </summary>
        public async Task<DialogResult> ShowDialog()
        {
            // Shown on the caller's (UI) thread: Mono's WinForms runs no dialog on a pool thread
            _environmentSelectorForm.SelectedEnvironmentOption = PreferenceStore.SelectedEnvionmentOption;
            return _environmentSelectorForm.ShowDialog();
        }
    }
}
