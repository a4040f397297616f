/*
 * Presenter for a dialog that gathers extra participants for a task, either online users found by
 * username or created by email, or person groups found by name. InitializeData fills the view's
 * role choices from the role types of the nearest service provider of the view's department, so
 * the view's DepartmentId must be set first. The view drives the rest: search and selection calls
 * add found participants to the view, and the add-user event creates a person through the person
 * service. Both adding paths may switch the view's task form to the common form, and only after
 * the user agrees.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Planner.Domain;
using Planner.Domain.Constants;
using Planner.Domain.DTO.Person;
using Planner.Domain.NorviraPlannerApi.Persons;
using Planner.Domain.Enums;
using Planner.Domain.Requests;
using Planner.OutlookAddin.ApiServices.Interfaces;
using Planner.OutlookAddin.DomainObjects;
using Planner.OutlookAddin.DomainObjects.Enums;
using Planner.OutlookAddin.Helpers;
using Planner.OutlookAddin.Helpers.Interfaces;
using Planner.OutlookAddin.Presenters.Interfaces;
using Planner.OutlookAddin.Views.Interfaces;
using Task = System.Threading.Tasks.Task;
using TaskForm = Planner.Domain.Constants.TaskForm;

namespace Planner.OutlookAddin.Presenters
{
    public class AddMoreParticipantsPresenter : BasePresenter, IAddMoreParticipantsPresenter
    {
        private readonly IAddMoreParticipantsView _view;

        /// <summary>
        /// Each of these properties resolves its service from UnityContainer every time it is read;
        /// nothing is cached in a field.
        /// </summary>
        private IPersonService _personService => UnityContainer.Resolve<IPersonService>();
        private IPersonGroupService _personGroupService => UnityContainer.Resolve<IPersonGroupService>();
        private IDialogHelper _dialogHelper => UnityContainer.Resolve<IDialogHelper>();
        private IApiServiceHelper _apiServiceHelper => UnityContainer.Resolve<IApiServiceHelper>();
        private ICursorHelper _cursorHelper => UnityContainer.Resolve<ICursorHelper>();
        private ITaskPersonStatusLinkRoleTypeService _taskPersonStatusLinkRoleTypeService => UnityContainer.Resolve<ITaskPersonStatusLinkRoleTypeService>();
        private IDepartmentService _departmentService => UnityContainer.Resolve<IDepartmentService>();

        public AddMoreParticipantsPresenter(IAddMoreParticipantsView view)
        {
            _view = view;
            // SearchTypeChanged casts its sender to SearchTypeEnum, so the view must raise this
            // event with the search type as the sender.
            _view.SearchTypeChanged += SearchTypeChanged;
            _view.AddUserClicked += AddUserClicked;
        }

        public async Task InitializeData()
        {
            var serviceProvider =
                await _departmentService.GetNearestServiceProviderAsync(_view.DepartmentId);

            var roleTypes = await _taskPersonStatusLinkRoleTypeService.GetTaskPersonStatusLinkRoleTypes(serviceProvider);

            // Each role type's Label is translated for display and its Value becomes the role id
            // kept on the display object.
            _view.RoleTypes = roleTypes.Items.Select(roleType =>
                    new TaskPersonStatusLinkRoleTypeDisplayObject()
                    {
                        Name = LocalizationHelper.Translate(roleType.Label),
                        TaskPersonStatusLinkRoleTypeId = roleType.Value
                    })
                .ToList();

            // Runs after RoleTypes is assigned, so the standard selection is made against the role
            // list that was just loaded.
            _view.SetStandardSelectedRoles();
        }

        public async void SearchButtonClicked()
        {
            // Searches need at least three characters: "ab" shows an error and runs no service
            // call, while "abc" is searched.
            if (_view.SearchText.Length < 3)
            {
                _dialogHelper.ShowErrorMessage("AddMoreParticipantsPresenter.CantSearchForLessThanThreeLetters");
                return;
            }

            switch (_view.SelectedSearchType)
            {
                case SearchTypeEnum.UsernameSearch:
                    _view.SetSearchResult(await _personService.GetPersonByOnlineUsernameAsync(_view.SearchText));
                    break;
                case SearchTypeEnum.PersonGroupSearch:
                    _view.SetSearchResult(await _personGroupService.GetPersonGroupsByNameAsync(_view.SearchText));
                    break;
                default:
                    // Any search type other than username or person group throws.
                    throw new ArgumentOutOfRangeException();
            }
        }

        public void ItemSelected()
        {
            if (string.IsNullOrWhiteSpace(_view.SelectedItemName))
            {
                return;
            }

            // Matches the picked result by display name; if several results share that name the
            // first one wins, and First throws if none matches.
            var newParticipant = _view.CurrentSearchResults.First(csi => csi.Name == _view.SelectedItemName);

            // A participant whose Id is already selected is ignored without any message.
            if (_view.SelectedParticipants.Any(p => p.Id == newParticipant.Id))
            {
                return;
            }

            if (newParticipant.ParticipantTypeEnum == ParticipantTypeEnum.PersonGroup)
            {
                // Only one person group may be selected; a second one is refused with an error.
                if (_view.SelectedParticipants.Any(p => p.ParticipantTypeEnum == ParticipantTypeEnum.PersonGroup))
                {
                    _dialogHelper.ShowErrorMessage("AddMoreParticipants.CantAddMoreThanOnePersonGroup");
                    return;
                }
            }

            // When a switch to the common form is needed and the user declines it, the participant
            // is not added.
            if (IsChangeToCommonMeetingRequired(newParticipant.ParticipantTypeEnum))
            {
                if (ChangeToCommonMeeting())
                {
                    _view.TaskFormId = TaskForm.CommonTaskFormId;
                }
                else
                {
                    return;
                }
            }

            _view.AddParticipant(newParticipant);
        }

        private bool IsChangeToCommonMeetingRequired(ParticipantTypeEnum newParticipantType)
        {
            // True only when the form is not already the common form, the new participant is an
            // online user, and an online user is already selected or the meeting form already has
            // person participants. For example, adding a second online user to a non-common form
            // prompts, while adding a person group never does.
            return _view.TaskFormId != TaskForm.CommonTaskFormId && (_view.SelectedParticipants.Any(p => p.ParticipantTypeEnum == ParticipantTypeEnum.OnlineUser) || _view.MeetingFormHasPersonParticipants) && newParticipantType == ParticipantTypeEnum.OnlineUser;
        }

        private bool ChangeToCommonMeeting()
        {
            // Only an explicit Yes counts as consent; any other dialog result returns false.
            return _dialogHelper.YesNoMessageBox("AddMoreParticipants.ConvertToCommonMeetingHeader",
                       "AddMoreParticipants.ConvertToCommonMeeting") == DialogResult.Yes;
        }

        public void SearchTypeChanged(object sender, EventArgs e)
        {
            var searchType = (SearchTypeEnum) sender;
            _view.SetTab(searchType);
        }

        public async void AddUserClicked(object sender, EventArgs e)
        {
            // The waiting cursor is removed separately inside each status branch below.
            _cursorHelper.SetWaitingCursor();
            var request = new PersonByEmailRequest()
            {
                Email = _view.Email,
                GivenName = _view.GivenName,
                SurName = _view.SurName
            };

            System.Net.Http.HttpResponseMessage response = await _personService.CreatePersonByEmail(request);
            switch (response.StatusCode)
            {
                case System.Net.HttpStatusCode.OK:
                    _cursorHelper.RemoveWaitingCursor();
                    // This check runs after the person has already been created, so declining
                    // returns without adding that person to the list.
                    if (IsChangeToCommonMeetingRequired(ParticipantTypeEnum.OnlineUser))
                    {
                        if (ChangeToCommonMeeting())
                        {
                            _view.TaskFormId = TaskForm.CommonTaskFormId;
                        }
                        else
                        {
                            return;
                        }
                    }
                    // The response body holds the new person's id as a Guid.
                    var personId = await _apiServiceHelper.HandleHttpResponseAsync<Guid>(response);
                    // The participant is shown under its email address and takes the role
                    // currently selected in the view.
                    _view.AddParticipant(new Participant()
                        {
                            Name = request.Email,
                            Id = personId,
                            ParticipantTypeEnum = ParticipantTypeEnum.OnlineUser,
                            TaskPersonStatusLinkRoleTypeId = _view.SelectedRole.TaskPersonStatusLinkRoleTypeId
                        });
                    // The email entry fields are reset only on this success path.
                    _view.ResetAddPersonByEmail();
                    break;
                
                case System.Net.HttpStatusCode.Conflict:
                    // A conflict response carries the existing person's PersonStatusId and their
                    // stored names.
                    PersonByEmailConflictResponse conflict = await  _apiServiceHelper.DeserializeHttpResponseAsync<PersonByEmailConflictResponse>(response);

                    _cursorHelper.RemoveWaitingCursor();
                    if (_dialogHelper.YesNoMessageBox("AddUserByEmail.InformationMissmatchHeader",
                               "AddUserByEmail.InformationMissmatchContent") == DialogResult.Yes)
                    {
                        // Only when the user agrees, the stored names are updated: a blank given
                        // name or surname in the request keeps the stored value, and a filled one
                        // replaces it.
                        _personService.UpdatePersonName(new UpdatePersonNameRequest()
                        {
                            PersonStatusId = conflict.PersonStatusId,
                            GivenName = string.IsNullOrWhiteSpace(request.GivenName) ? conflict.GivenName : request.GivenName,
                            SurName = string.IsNullOrWhiteSpace(request.SurName) ? conflict.SurName : request.SurName
                        });

                        // The existing person is added under the conflict's PersonStatusId rather
                        // than a new id.
                        _view.AddParticipant(new Participant()
                        {
                            Name = request.Email,
                            Id = conflict.PersonStatusId,
                            ParticipantTypeEnum = ParticipantTypeEnum.OnlineUser,
                            TaskPersonStatusLinkRoleTypeId = _view.SelectedRole.TaskPersonStatusLinkRoleTypeId
                        });
                    }
                    break;
                
                // Status 422 returns a list of ApiError items; only the first is translated and
                // shown, and an empty list falls back to the generic error text.
                case (System.Net.HttpStatusCode)422:
                    var responseDeserialized = await _apiServiceHelper.DeserializeHttpResponseAsync<System.Collections.Generic.List<ApiError>>(response);

                    var apiError = responseDeserialized.FirstOrDefault();

                    var errorMessage = apiError != null ?
                        LocalizationHelper.Translate(apiError.Value) :
                        LocalizationHelper.Translate("PlannerApi.GlobalError");

                    _cursorHelper.RemoveWaitingCursor();
                    _dialogHelper.ShowErrorMessage(errorMessage);
                    // The log entry gets a new exception made here, because the response itself
                    // carries none.
                    _addInLogger.WriteError(errorMessage, new Exception("Unprocessable entity"));
                    break;

                // Any other status shows only the generic translated error and writes no log
                // entry.
                default:
                    _cursorHelper.RemoveWaitingCursor();
                    _dialogHelper.ShowErrorMessage(LocalizationHelper.Translate("PlannerApi.GlobalError"));
                    break;
            }
        }
    }
}
