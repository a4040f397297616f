using Planner.OutlookAddin.Helpers.Interfaces;
using System.Linq;

namespace Planner.OutlookAddin.Helpers
{
    public class EnvironmentHelper : IEnvironmentHelper
    {
        private readonly IOutlookHelper _outlookHelper;

        private readonly IEnvironmentOptionsConfigSection _environmentConfig;

        private readonly ISettingsHelper _settingsHelper;

        public EnvironmentHelper(
            IOutlookHelper outlookHelper,
            IEnvironmentOptionsConfigSection environmentConfig,
            ISettingsHelper settingsHelper)
        {
            _outlookHelper = outlookHelper;
            _environmentConfig = environmentConfig;
            _settingsHelper = settingsHelper;
        }

        public EnvironmentOption GetSelectedOption()
        {
            // We always want to use external if the user is an external user, irrespectively of which option is stored in settings
            if (!_outlookHelper.IsCurrentEmailInternal())
            {
                PreferenceStore.SelectedEnvionmentOption = _environmentConfig.GetEnvironments().FirstOrDefault(ev => ev.ShouldBeUsedForExternal);
            }
            else
            {
                var currentSelectedEnvironmentName = _settingsHelper.SelectedEnvironment;

                var environments = _environmentConfig.GetEnvironments();

                // No selected option, find saved option
                if (!string.IsNullOrWhiteSpace(currentSelectedEnvironmentName))
                {
                    PreferenceStore.SelectedEnvionmentOption = environments.FirstOrDefault(ev => ev.Name == currentSelectedEnvironmentName);
                }

                // Didn't find saved option, use the configured default option
                if (PreferenceStore.SelectedEnvionmentOption == null)
                {
                    PreferenceStore.SelectedEnvionmentOption = environments.FirstOrDefault(ev => ev.DefaultInternalUse);
                }

                // Still no option, use first option
                if (PreferenceStore.SelectedEnvionmentOption == null)
                {
                    PreferenceStore.SelectedEnvionmentOption = _environmentConfig.GetEnvironments().FirstOrDefault();
                }
            }

            return PreferenceStore.SelectedEnvionmentOption;
        }
    }
}
