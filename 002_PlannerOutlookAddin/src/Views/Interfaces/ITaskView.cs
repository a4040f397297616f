/*
 * Contract for the task form. It has paired list and chosen properties for templates, task forms,
 * departments, task types, variants, conducts, video conference types and hardware resources, plus
 * title, description, times and the participants field. Write-only flags enable or show parts of
 * the form. Events report button clicks, key presses in the participants field, and changes of
 * selection or time.
 */
using Planner.Domain;
using Planner.Domain.DTO;
using Planner.OutlookAddin.DomainObjects;
using Planner.OutlookAddin.DomainObjects.Enums;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Planner.OutlookAddin.Views.Interfaces
{
    public interface ITaskView
    {
        /// <summary>
        /// The template list is write-only and the chosen template read-only, unlike the other
        /// pairs, which can be set both ways.
        /// </summary>
        List<TaskTemplate> TaskTemplates { set; }
        TaskTemplate ChosenTaskTemplate { get; }
        List<TaskFormDto> TaskForms { get; set; }
        TaskFormDto ChosenTaskForm { get; set; }
        List<DepartmentDto> Departments { get; set; }
        DepartmentDto ChosenDepartment { get; set; }
        List<TaskTypeDisplayObject> TaskTypes { get; set; }
        TaskTypeDisplayObject ChosenTaskType { get; set; }
        List<TaskTypeVariantDto> TaskTypeVariants { get; set; }
        TaskTypeVariantDto ChosenTaskTypeVariant { get; set; }
        List<TaskConductDto> TaskConducts { get; set; }
        TaskConductDto ChosenTaskConduct { get; set; }
        List<VideoConferenceTypeDto> VideoConferenceTypes { get; set; }
        VideoConferenceTypeDto ChosenVideoConferenceType { get; set; }
        List<ResourceViewModel> HardwareResources { get; set; }
        List<ResourceViewModel> ChosenHardwareResources { get; set; }
        /// <summary>
        /// Write-only list; the phone number beside it can be both read and set.
        /// </summary>
        List<ResponsibleCaseworker> ResponsibleCaseworkers { set; }
        string ResponsibleCaseworkerPhone { get; set; }
        bool IsCitizenCallsCaseworkerChecked { get; set; }
        string VideoConferenceMeetingLinkText { get; set; }
        string Title { get; set; }
        string Description { get; set; }
        DateTime StartDateTime { get; set; }
        DateTime EndDateTime { get; set; }
        string ParticipantsFieldText { get; set; }
        /// <summary>
        /// The caret position inside ParticipantsFieldText, as an int index into that text.
        /// </summary>
        int ParticipantsFieldCursorPosition { get; set; }

        bool IsToButtonEnabled { set; }
        bool IsParticipantsFieldEnabled { set; }
        bool IsCallUpButtonShown { set; }
        bool TaskFormEnabled { set; }
        bool TaskTypeEnabled { set; }
        bool TaskTypeVariantEnabled { set; }
        bool TaskConductEnabled { set; }
        bool ArePhoneConductFieldsEnabled { set; }
        bool AreVideoConferenceTypeFieldsEnabled { set; }

        event EventHandler ReserveButtonClicked;
        event EventHandler CreateButtonClicked;
        event EventHandler CallUpButtonClicked;
        event EventHandler UpdateButtonClicked;
        event EventHandler ToButtonClicked;
        /// <summary>
        /// Passes FormClosingEventArgs, so a handler can set Cancel to keep the form open.
        /// </summary>
        event FormClosingEventHandler FormClosingEventHandler;
        event PreviewKeyDownEventHandler ParticipantsFieldPreviewKeyDown;
        event KeyEventHandler ParticipantsKeyDown;
        event EventHandler TaskTypeSelectedIndexChanged;
        event EventHandler DepartmentSelectedIndexChanged;
        event EventHandler TemplateSelectedIndexChanged;
        event EventHandler TaskConductSelectedIndexChanged;
        event EventHandler ResponsibleContactChanged;
        event EventHandler StartTimeOrEndTimeValueChanged;

        /// <summary>
        /// Takes a TaskViewStateEnum to choose which tab page is shown.
        /// </summary>
        void SetTabPage(TaskViewStateEnum taskViewState);
        void ShowHideCorrectTaskConductPanel();
        void CloseForm();
    }
}
