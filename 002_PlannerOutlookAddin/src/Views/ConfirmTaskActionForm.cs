/*
 * Shows a modal dialog where the user confirms cancelling or updating a task. A caller sets the
 * view properties, subscribes to the two button events, and then calls ShowDialog with a state.
 * That state chooses the localization keys for the title, the header and the confirm button. The
 * buttons only raise events, so the form stays open until the caller calls CloseForm.
 */
using Planner.Domain.DTO;
using Planner.Domain.Enums.Communication;
using Planner.OutlookAddin.DomainObjects.Enums;
using Planner.OutlookAddin.Views.Interfaces;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Planner.OutlookAddin.Views
{
	public partial class ConfirmTaskActionForm : BaseForm, IConfirmTaskActionView
	{
		public ConfirmTaskActionForm()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Getters read controls on the calling thread, while setters are marshalled to the UI
		/// thread.
		/// </summary>
		public bool ShowInterviewDeadlineWarning
		{
			get { return InterviewDeadlineWarning.Visible; }
			set
			{
				InvokeIfRequired(() => { InterviewDeadlineWarning.Visible = value; });
			}
		}

		public List<TaskCancellationCauseTypeDto> CancelationCauses
		{
			// Builds a new list from the drop-down's items, and Cast throws InvalidCastException
			// if any item is not a TaskCancellationCauseTypeDto.
			get { return CancelationCauseDropDown.GetItems().Cast<TaskCancellationCauseTypeDto>().ToList(); }
			set => CancelationCauseDropDown.InitializeDataSource(value);
		}


		public TaskCancellationCauseTypeDto ChosenCancelationCause
		{
			// Returns null when nothing is selected or when the selected item is of another type.
			get => CancelationCauseDropDown.SelectedItem as TaskCancellationCauseTypeDto;
			set
			{
				InvokeIfRequired(() => { CancelationCauseDropDown.SelectedItem = value; });
			}
		}

		public bool IsCancelationCauseVisible
		{
			get => CancelationCausePanel.Visible;
			set
			{
				InvokeIfRequired(() => { CancelationCausePanel.Visible = value; });
			}
		}

		public string NoteText
		{
			get { return NoteTextBox.Text; }
			set { InvokeIfRequired(() => { NoteTextBox.Text = value; }); }
		}

		public bool ShouldInformCitizenByLetter
		{
			get { return CommuncationUserControl.ShouldInformCitizenByLetter; }
			set
			{
				InvokeIfRequired(() => { CommuncationUserControl.ShouldInformCitizenByLetter = value; });
			}
		}

		public bool ShouldInformCitizenByEmail
		{
			get { return CommuncationUserControl.ShouldInformCitizenByEmail; }
			set
			{
				InvokeIfRequired(() => { CommuncationUserControl.ShouldInformCitizenByEmail = value; });
			}
		}

		public bool ShouldInformCitizenByTextMessage
		{
			get { return CommuncationUserControl.ShouldInformCitizenByTextMessage; }
			set
			{
				InvokeIfRequired(() => { CommuncationUserControl.ShouldInformCitizenByTextMessage = value; });
			}
		}

		public bool ShouldInformCaseworkerByEmail
		{
			get { return CommuncationUserControl.ShouldInformCaseworkerByEmail; }
			set
			{
				InvokeIfRequired(() => { CommuncationUserControl.ShouldInformCaseworkerByEmail = value; });
			}
		}

		public bool ShouldInformCaseworkerByTextMessage
		{
			get { return CommuncationUserControl.ShouldInformCaseworkerByTextMessage; }
			set
			{
				InvokeIfRequired(() => { CommuncationUserControl.ShouldInformCaseworkerByTextMessage = value; });
			}
		}

		/// <summary>
		/// The value comes entirely from the communication selector control, and this form adds
		/// nothing to it.
		/// </summary>
		public NotificationTypeEnum GetNotifcationEnum()
		{
			return CommuncationUserControl.GetNotificationTypes();
		}

		public event EventHandler ConfirmButtonClicked;
		public event EventHandler CancelButtonClicked;

		/// <summary>
		/// Setting DialogResult before Close makes the pending ShowDialog call return this result.
		/// </summary>
		public void CloseForm(DialogResult result)
		{
			this.DialogResult = result;
			this.Close();
		}

		/// <summary>
		/// Each state replaces the cancel-task keys that the designer assigns by default, and any
		/// other enum value throws before the dialog opens.
		/// </summary>
		private void InitViewState(ConfirmTaskActionStateEnum viewState)
		{
			switch (viewState)
			{
				case ConfirmTaskActionStateEnum.CancelTask:
					LocalizationProvider.SetLocalizationKey(this, "ConfirmTaskAction.CancelFormHeader");
					LocalizationProvider.SetLocalizationKey(ConfirmButton, "CancelTaskForm.CancelTask");
					LocalizationProvider.SetLocalizationKey(HeaderLabel, "CancelTaskForm.Header");
					break;
				case ConfirmTaskActionStateEnum.UpdateTask:
					LocalizationProvider.SetLocalizationKey(this, "ConfirmTaskAction.UpdateFormHeader");
					LocalizationProvider.SetLocalizationKey(ConfirmButton, "ConfirmTaskAction.ConfirmUpdateButton");
					LocalizationProvider.SetLocalizationKey(HeaderLabel, "ConfirmTaskAction.UpdateHeader");
					break;
				default:
					throw new ArgumentOutOfRangeException(nameof(viewState), viewState, "An unknown view state has been parsed to the ConfirmTaskActionForm");
			}
		}

		private void ConfirmButton_Click(object sender, EventArgs e)
		{
			// Raising the event does not close the form, so a subscriber must close it, for
			// example with CloseForm.
			ConfirmButtonClicked?.Invoke(sender, e);
		}

		private void CancelButton_Click(object sender, EventArgs e)
		{
			CancelButtonClicked?.Invoke(sender, e);
		}

		/// <summary>
		/// InitViewState runs first so the texts are set before the form appears, and ShowDialog
		/// blocks until the form closes.
		/// </summary>
		public DialogResult ShowDialog(ConfirmTaskActionStateEnum viewState)
		{
			InitViewState(viewState);
			return ShowDialog();
		}
	}
}
