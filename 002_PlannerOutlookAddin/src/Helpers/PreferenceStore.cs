/*
 * Holds the add-in's session state in static fields shared by all callers: token, user, tenant,
 * resource and localization data. SetPreferenceStoreValuesFromUserPreferences fills it from a
 * user-preference DTO. Translate reads the dictionary, and PlannerHttpClient reads the environment
 * URI and the token. Selecting an environment with a different name wipes all this state, so the
 * token and preferences must be loaded again afterwards.
 */
using Planner.Domain.DTO;
using Planner.Domain.Tenants;
using Planner.OutlookAddin.DomainObjects;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Planner.OutlookAddin.Helpers
{
    public class PreferenceStore
    {
        public static BearerToken BearerToken;

        public static Guid UserId;

        public static Guid LocalizationCultureId;

        public static int CurrentTenantId;

        public static Guid CurrentRootDepartmentId;

        public static Guid? ResourceId;

        public static string ResourceName;

        public static string Phone;

        public static List<TenantIdRootDepartmentIdPair> AssociatedTenants;

        private static Dictionary<string, string> _localizationKeyValue;

        public static Dictionary<string, string> LocalizationKeyValue
        {
            get
            {
                return _localizationKeyValue;
            }
            set
            {
                // Copies the given entries into a case-insensitive dictionary. The Dictionary
                // constructor throws on a null argument, so this setter cannot be used to clear
                // the value.
                _localizationKeyValue = new Dictionary<string, string>(value,
                    StringComparer.InvariantCultureIgnoreCase);
            }
        }

        private static EnvironmentOption _selectedEnvionmentOption;

        public static EnvironmentOption SelectedEnvionmentOption
        {
            get
            {
                return _selectedEnvionmentOption;
            }

            set
            {
                // Options are compared by Name only. Assigning an option with the same name, or
                // null when none is set, is a no-op and keeps the loaded state.
                if (value?.Name == _selectedEnvionmentOption?.Name)
                {
                    return;
                }

                _selectedEnvionmentOption = value;

                // Runs only after a real change, so any switch of environment discards state that
                // belonged to the previous one.
                ResetPreferences();
            }
        }

        private static void ResetPreferences()
        {
            BearerToken = null;
            UserId = default;
            LocalizationCultureId = default;
            CurrentTenantId = default;
            CurrentRootDepartmentId = default;
            ResourceId = null;
            ResourceName = null;
            Phone = null;
            AssociatedTenants = null;
            // Clears the backing field directly, because the public setter would throw on null.
            _localizationKeyValue = null;
        }

        /// <summary>
        /// A null DTO leaves everything unchanged. AssociatedTenants is dereferenced, so a non-null
        /// DTO must carry a list.
        /// </summary>
        public static void SetPreferenceStoreValuesFromUserPreferences(UserPreferenceDto userPreferences)
        {
            if (userPreferences == null)
            {
                return;
            }

            UserId = userPreferences.UserId;
            LocalizationCultureId = LocalizationHelper.GetLocalizationCultureIdValue(userPreferences.LocalizationCultureId);
            ResourceId = userPreferences.ResourceId;
            ResourceName = userPreferences.ResourceName;
            Phone = userPreferences.Phone;
            AssociatedTenants = userPreferences.AssociatedTenants;

            // Only a single associated tenant is picked automatically; with zero or several,
            // CurrentTenantId and CurrentRootDepartmentId keep their previous values.
            if (userPreferences.AssociatedTenants.Count == 1)
            {
                var tenantRootDepartmentPair = userPreferences.AssociatedTenants.First();

                CurrentTenantId = tenantRootDepartmentPair.TenantId;
                CurrentRootDepartmentId = tenantRootDepartmentPair.RootDepartmentId;
            }
        }
    }
}
