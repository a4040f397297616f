/*
 * Contract for the add-more-participants view. It holds the search text and type, the current
 * results, the selected participants, role types and the fields for adding a person by email, and
 * it raises SearchTypeChanged and AddUserClicked.
 */
using Planner.Domain.DTO.Person;
using Planner.OutlookAddin.DomainObjects;
using Planner.OutlookAddin.DomainObjects.Enums;
using System;
using System.Collections.Generic;

namespace Planner.OutlookAddin.Views.Interfaces
{
    public interface IAddMoreParticipantsView
    {
        List<Participant> SelectedParticipants { get; }
        bool MeetingFormHasPersonParticipants { get; set; }
        Guid TaskFormId { get; set; }
        Guid DepartmentId { get; set; }
        string SearchText { get; set; }
        string SelectedItemName { get; }
        SearchTypeEnum SelectedSearchType { get; set; }
        List<Participant> CurrentSearchResults { get; set; }
        string Email { get; set; }
        string GivenName { get; set; }
        string SurName { get; set; }
        TaskPersonStatusLinkRoleTypeDisplayObject SelectedRole { get; set; }
        List<TaskPersonStatusLinkRoleTypeDisplayObject> RoleTypes { get; set; }

        void AddParticipant(Participant participant);
        /// <summary>
        /// Two overloads fill the results, one with persons and one with person groups.
        /// </summary>
        void SetSearchResult(List<PersonResponseDto> foundPersons);
        void SetSearchResult(List<Domain.PersonGroup> foundPersonGroups);
        void SetTab(SearchTypeEnum searchType);
        void SetStandardSelectedRoles();
        /// <summary>
        /// Resets the email, given-name and surname entry for adding a person.
        /// </summary>
        void ResetAddPersonByEmail();

        event EventHandler SearchTypeChanged;
        event EventHandler AddUserClicked;
    }
}
