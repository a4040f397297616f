using System;
using System.Collections.Generic;
using Planner.OutlookAddin;
using Planner.OutlookAddin.Helpers;
using Planner.OutlookAddin.Helpers.Interfaces;
using Xunit;

namespace Planner.Tests.Addin
{
    [Collection(AddinCollection.Name)]
    public class EnvironmentChoiceTests
    {
        [Fact]
        public void A1_EnvironmentChoice_ExternalIgnoresSaved_NoSavedNorDefaultTakesFirst()
        {
            AddinSession.Start("anna@company.example");
            var settings = UnityContainer.Resolve<ISettingsHelper>();
            var saved = settings.SelectedEnvironment;
            try
            {
                // External user: the external environment, whatever is saved
                settings.SelectedEnvironment = "Test";
                AddinSession.Start("ext@partner.example");
                Assert.Equal("External", PreferenceStore.SelectedEnvionmentOption.Name);

                // Internal user whose saved environment is gone and with no default: the first one
                settings.SelectedEnvironment = "Removed";
                AddinSession.Start("anna@company.example");
                Assert.Equal("First", Choose(settings, Option("First"), Option("Second")));
            }
            finally
            {
                settings.SelectedEnvironment = saved;
            }
        }

        private static string Choose(ISettingsHelper settings, params EnvironmentOption[] options)
        {
            PreferenceStore.SelectedEnvionmentOption = null;
            return new EnvironmentHelper(UnityContainer.Resolve<IOutlookHelper>(), new Environments(options), settings).GetSelectedOption().Name;
        }

        private static EnvironmentOption Option(string name) =>
            new EnvironmentOption { Name = name, Uri = new Uri(PlannerApiFixture.BaseUri) };

        private class Environments : IEnvironmentOptionsConfigSection
        {
            private readonly EnvironmentOption[] _options;

            public Environments(params EnvironmentOption[] options) => _options = options;

            public List<EnvironmentOption> GetEnvironments() => new List<EnvironmentOption>(_options);
        }
    }
}
