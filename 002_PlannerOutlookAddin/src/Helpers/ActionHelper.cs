/*
 * Decides whether a planner action can run by going through the setup steps in order and returning
 * the first failure as a PlannerActionStatusEnum. The steps fill shared PreferenceStore state:
 * connection check, ADFS and bearer tokens, user preferences, localization values, and then the
 * root department. The root department is picked automatically for one tenant or through a dialog
 * for several. IsItPossibleToDoPlannerAction turns the status into a bool and shows a dialog for
 * failures other than a cancel.
 */
using Planner.Domain.Tenants;
using Planner.OutlookAddin.ApiServices.Interfaces;
using Planner.OutlookAddin.DomainObjects.Enums;
using Planner.OutlookAddin.Logging;
using Planner.OutlookAddin.Presenters;
using Planner.OutlookAddin.Views;
using System;
using System.Collections.Generic;
using System.IdentityModel.Tokens;
using System.Linq;
using System.Threading.Tasks;

namespace Planner.OutlookAddin.Helpers
{
    public class ActionHelper : Interfaces.IActionHelper
    {
        /// <summary>
        /// Each property calls UnityContainer.Resolve on every access instead of caching, so
        /// registrations made after this object exists are still used.
        /// </summary>
        private ICheckConnectionService _connectionService { get => UnityContainer.Resolve<ICheckConnectionService>(); }
        private IUserPreferenceService _userPreferenceService { get => UnityContainer.Resolve<IUserPreferenceService>(); }
        private ILocalizationService _localizationService { get => UnityContainer.Resolve<ILocalizationService>(); }
        private Interfaces.IAdfsHelper _adfsHelper { get => UnityContainer.Resolve<Interfaces.IAdfsHelper>(); }
        private IAuthService _authService { get => UnityContainer.Resolve<IAuthService>(); }
        private IAddInLogger _addInLogger { get => UnityContainer.Resolve<IAddInLogger>(); }


        /// <summary>
        /// Each step runs only while its PreferenceStore value is missing, so repeated calls skip
        /// finished work, and each failing step logs and returns its own status. The checks after
        /// the try block catch values that steps left unset without throwing, in this order:
        /// localization, root department, user, then resource.
        /// </summary>
        public async Task<PlannerActionStatusEnum> GetPlannerActionStatusAsync()
        {
            if (!await _connectionService.CanConnect())
            {
                return PlannerActionStatusEnum.NoConnectionToPlanner;
            }

            try
            {
                // On a first run this token is requested with CurrentRootDepartmentId, which can
                // still be Guid.Empty until a solution is chosen further down.
                if (PreferenceStore.BearerToken is null)
                {
                    GenericXmlSecurityToken adfsToken;
                    try
                    {
                        adfsToken = await _adfsHelper.GetAdfsToken();
                    }
                    catch (Exception exception)
                    {
                        _addInLogger.WriteError("Failed to fetch adfs token", exception);
                        return PlannerActionStatusEnum.CouldNotFetchAdfsToken;
                    }

                    try
                    {
                        PreferenceStore.BearerToken = await _authService.GetBearerTokenAsync(adfsToken, PreferenceStore.CurrentRootDepartmentId);
                    }
                    catch (Exception exception)
                    {
                        _addInLogger.WriteError("Failed to fetch bearer token", exception);
                        return PlannerActionStatusEnum.CouldNotFetchBearerToken;
                    }
                }

                // A UserId of Guid.Empty is the signal that user preferences have not been loaded
                // yet.
                if (PreferenceStore.UserId == Guid.Empty)
                {
                    try
                    {
                        var usersPreference = await _userPreferenceService.GetUserPreferences();
                        PreferenceStore.SetPreferenceStoreValuesFromUserPreferences(usersPreference);
                    }
                    catch (Exception exception)
                    {
                        _addInLogger.WriteError("Failed to fetch user preferences token", exception);
                        return PlannerActionStatusEnum.CouldNotFetchUserPreference;
                    }
                }

                if (PreferenceStore.LocalizationKeyValue is null)
                {
                    try
                    {
                        // Loaded for the culture id that PreferenceStore holds at this point,
                        // which is after the preferences step.
                        PreferenceStore.LocalizationKeyValue = _localizationService.GetLocalizationValuesByCulture(PreferenceStore.LocalizationCultureId);
                    }
                    catch (Exception exception)
                    {
                        _addInLogger.WriteError("Failed to fetch localization keys token", exception);
                        return PlannerActionStatusEnum.CouldNotFetchLocalizationKey;
                    }
                }

                // Exactly one associated tenant is chosen without asking, and two or more open
                // SolutionPickerForm. Zero tenants or a null list leave the root department empty,
                // which the later check reports as NoRootDepartmentIdSet.
                if (PreferenceStore.CurrentRootDepartmentId == Guid.Empty && PreferenceStore.AssociatedTenants != null && PreferenceStore.AssociatedTenants.Count == 1)
                {
                    await AutoSelectSingleSolutionOption();
                }
                else if (PreferenceStore.CurrentRootDepartmentId == Guid.Empty && PreferenceStore.AssociatedTenants != null && PreferenceStore.AssociatedTenants.Count > 0)
                {
                    using (SolutionPickerForm solutionPickerForm = new SolutionPickerForm())
                    {
                        List<TenantIdRootDepartmentIdPair> tenantIdRootDepartmentIdPairs = PreferenceStore.AssociatedTenants.ToList();
                        // The presenter is created with the form and the tenant list before the
                        // dialog opens, and no reference to it is kept here.
                        new SolutionPickerPresenter(solutionPickerForm, tenantIdRootDepartmentIdPairs);

                        var response = solutionPickerForm.ShowDialog();
                        // Only Cancel returns here; any other result falls through to the later
                        // checks, which report NoRootDepartmentIdSet if no root department was
                        // stored.
                        if (response == System.Windows.Forms.DialogResult.Cancel)
                        {
                            return PlannerActionStatusEnum.ActionIsCancelledByUser;
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                _addInLogger.WriteError("An error occured while checking for WFP action", exception);
                return PlannerActionStatusEnum.UnknownError;
            }

            if (PreferenceStore.LocalizationKeyValue is null)
            {
                _addInLogger.WriteInformation("Could not fetch Localization key");
                return PlannerActionStatusEnum.CouldNotFetchLocalizationKey;
            }

            if (PreferenceStore.CurrentRootDepartmentId == Guid.Empty)
            {
                _addInLogger.WriteInformation("No root department id set");
                return PlannerActionStatusEnum.NoRootDepartmentIdSet;
            }

            if (PreferenceStore.UserId == Guid.Empty)
            {
                _addInLogger.WriteInformation("No user id set");
                return PlannerActionStatusEnum.NoUserIdSet;
            }

            if (PreferenceStore.ResourceId is null)
            {
                _addInLogger.WriteInformation("No resource set for user");
                return PlannerActionStatusEnum.NoResourceSetForUser;
            }

            return PlannerActionStatusEnum.PlannerActionIsPossible;
        }

        /// <summary>
        /// Stores the single tenant's ids, then fetches a new ADFS token and a new bearer token for
        /// that root department, replacing any earlier token. Exceptions are not caught per step
        /// here, so they reach the outer catch as UnknownError.
        /// </summary>
        private async Task AutoSelectSingleSolutionOption()
        {
            TenantIdRootDepartmentIdPair tenant = PreferenceStore.AssociatedTenants.First();
            PreferenceStore.CurrentTenantId = tenant.TenantId;
            PreferenceStore.CurrentRootDepartmentId = tenant.RootDepartmentId;
            GenericXmlSecurityToken adfsToken = await _adfsHelper.GetAdfsToken();
            PreferenceStore.BearerToken = await _authService.GetBearerTokenAsync(adfsToken, PreferenceStore.CurrentRootDepartmentId);
        }

        /// <summary>
        /// Success returns true and a user cancel returns false silently. Every other status shows
        /// NoPlannerConnection for that status before returning false.
        /// </summary>
        public async Task<bool> IsItPossibleToDoPlannerAction()
        {
            var plannerActionStatus = await GetPlannerActionStatusAsync();

            switch (plannerActionStatus)
            {
                case PlannerActionStatusEnum.PlannerActionIsPossible:
                    return true;

                case PlannerActionStatusEnum.ActionIsCancelledByUser:
                    return false;

                default:
                    using (var noPlannerConnection = new NoPlannerConnection(plannerActionStatus))
                    {
                        noPlannerConnection.ShowDialog();
                    }
                    return false;
            }
        }
    }
}
