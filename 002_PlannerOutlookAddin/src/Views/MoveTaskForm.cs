/*
 * Shows a modal dialog where the user confirms moving a task to the new time chosen in the
 * calendar. The presenter fills the old and new times, the warning and the notification choices,
 * and subscribes to the two button events; the buttons only raise events, so the form stays open
 * until the presenter calls CloseForm.
 */
using Planner.Domain.Enums.Communication;
using Planner.OutlookAddin.Views.Interfaces;
using System;
using System.Windows.Forms;

namespace Planner.OutlookAddin.Views
{
	public partial class MoveTaskForm : BaseForm, IMoveTaskForm
	{
		public MoveTaskForm()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Shows the warning that the new time is not free.
		/// </summary>
		public bool ShouldShowWarning
		{
			get { return NewTimeNotAvailableWarning.Visible; }
			set { InvokeIfRequired(() => { NewTimeNotAvailableWarning.Visible = value; }); }
		}

		public string OldStartEndTimeText
		{
			get { return OldStartEndTimeValueLabel.Text; }
			set { InvokeIfRequired(() => { OldStartEndTimeValueLabel.Text = value; }); }
		}

		public string NewStartEndTimeText
		{
			get { return NewStartEndTimeValueLabel.Text; }
			set { InvokeIfRequired(() => { NewStartEndTimeValueLabel.Text = value; }); }
		}

		public string NoteText
		{
			get { return NoteTextBox.Text; }
			set { InvokeIfRequired(() => { NoteTextBox.Text = value; }); }
		}

		public bool ShouldInformCitizenByLetter
		{
			get { return CommuncationUserControl.ShouldInformCitizenByLetter; }
			set { InvokeIfRequired(() => { CommuncationUserControl.ShouldInformCitizenByLetter = value; }); }
		}

		public bool ShouldInformCitizenByEmail
		{
			get { return CommuncationUserControl.ShouldInformCitizenByEmail; }
			set { InvokeIfRequired(() => { CommuncationUserControl.ShouldInformCitizenByEmail = value; }); }
		}

		public bool ShouldInformCitizenByTextMessage
		{
			get { return CommuncationUserControl.ShouldInformCitizenByTextMessage; }
			set { InvokeIfRequired(() => { CommuncationUserControl.ShouldInformCitizenByTextMessage = value; }); }
		}

		public bool ShouldInformCaseworkerByEmail
		{
			get { return CommuncationUserControl.ShouldInformCaseworkerByEmail; }
			set { InvokeIfRequired(() => { CommuncationUserControl.ShouldInformCaseworkerByEmail = value; }); }
		}

		public bool ShouldInformCaseworkerByTextMessage
		{
			get { return CommuncationUserControl.ShouldInformCaseworkerByTextMessage; }
			set { InvokeIfRequired(() => { CommuncationUserControl.ShouldInformCaseworkerByTextMessage = value; }); }
		}

		public NotificationTypeEnum GetNotifcationEnum()
		{
			return CommuncationUserControl.GetNotificationTypes();
		}

		public event EventHandler MoveButtonClicked;
		public event EventHandler CancelButtonClicked;

		/// <summary>
		/// Setting DialogResult before Close makes the pending ShowDialog call return this result.
		/// </summary>
		public void CloseForm(DialogResult result)
		{
			InvokeIfRequired(() =>
			{
				this.DialogResult = result;
				this.Close();
			});
		}

		private void MoveButton_Click(object sender, EventArgs e)
		{
			MoveButtonClicked?.Invoke(sender, e);
		}

		private void CancelButton_Click(object sender, EventArgs e)
		{
			CancelButtonClicked?.Invoke(sender, e);
		}
	}
}
