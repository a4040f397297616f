/*
 * Lets the user choose a tenant and root department pair, then signs in for it and loads the
 * user's preferences. The constructor fills the view with the choices and preselects the first
 * one, or the default value when the list is empty. On save, the choice is written to
 * PreferenceStore before the bearer token is requested, because the token request reads
 * CurrentRootDepartmentId from there.
 */
using System;
using System.Linq;
using Planner.Domain.Tenants;
using Planner.OutlookAddin.ApiServices.Interfaces;
using Planner.OutlookAddin.Helpers;
using Planner.OutlookAddin.Helpers.Interfaces;
using Planner.OutlookAddin.Presenters.Interfaces;
using Planner.OutlookAddin.Views.Interfaces;

namespace Planner.OutlookAddin.Presenters
{
    public class SolutionPickerPresenter : BasePresenter, ISolutionPickerPresenter
    {
        #region Fields

        private System.Collections.Generic.List<TenantIdRootDepartmentIdPair> _solutions;
        private readonly ISolutionPickerView _view;
        private readonly IAdfsHelper _adfsHelper;
        private readonly IAuthService _authService;

        #endregion Fields

        #region Properties

        /// <summary>
        /// Resolved from UnityContainer on every access rather than stored.
        /// </summary>
        private IUserPreferenceService _userPreferenceService => UnityContainer.Resolve<IUserPreferenceService>();

        #endregion Properties

        #region Constructors

        public SolutionPickerPresenter(ISolutionPickerView view, System.Collections.Generic.List<TenantIdRootDepartmentIdPair> solutions)
        {
            _view = view;
            _solutions = solutions;

            _view.Solutions = solutions;
            _view.SelectedSolution = solutions.FirstOrDefault();

            _view.SaveClicked += HandleSavePressedAsync;
            _adfsHelper = UnityContainer.Resolve<IAdfsHelper>();
            _authService = UnityContainer.Resolve<IAuthService>();
        }

        #endregion Constructors

        #region Methods

        public async void HandleSavePressedAsync(object sender, EventArgs e)
        {
            try
            {
                // If any later step throws, these values stay set, the error goes to
                // HandleException and CloseForm is not reached.
                PreferenceStore.CurrentRootDepartmentId = _view.SelectedSolution.RootDepartmentId;
                PreferenceStore.CurrentTenantId = _view.SelectedSolution.TenantId;

                var adfsToken = await _adfsHelper.GetAdfsToken();
                PreferenceStore.BearerToken = await _authService.GetBearerTokenAsync(adfsToken, PreferenceStore.CurrentRootDepartmentId);

                // Runs only after BearerToken has been stored.
                PreferenceStore.SetPreferenceStoreValuesFromUserPreferences(await _userPreferenceService.GetUserPreferences());

                _view.CloseForm();
            }
            catch (Exception exception)
            {
                HandleException(exception, "PlannerApi.GlobalError");
            }
        }

        #endregion Methods
    }
}
