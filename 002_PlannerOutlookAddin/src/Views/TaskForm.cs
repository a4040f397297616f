/*
 * The meeting form, for a new meeting (create state) or an existing one (update state). The
 * constructor makes a TaskPresenter with this form as its view; a null task id means create. The
 * presenter fills the lists when the form loads, reads and sets the fields through ITaskView, and
 * gets the buttons, the list changes and the participants field's keys as events.
 */
using Planner.Domain;
using Planner.Domain.DTO;
using Planner.OutlookAddin.DomainObjects;
using Planner.OutlookAddin.DomainObjects.Enums;
using Planner.OutlookAddin.Presenters;
using Planner.OutlookAddin.Presenters.Interfaces;
using Planner.OutlookAddin.Views.Interfaces;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Planner.OutlookAddin.Views
{
	public partial class TaskForm : BaseForm, ITaskView
	{
		private readonly ICreateMeetingPresenter _presenter;

		/// <summary>
		/// Set when the presenter handled a key in the participants field, so that the key's
		/// character is not typed as well.
		/// </summary>
		private bool _suppressParticipantsKeyPress;

		public TaskForm(Guid? taskId)
		{
			InitializeComponent();

			// A new meeting starts at the next whole hour and lasts one hour.
			DateTime start = DateTime.Today.AddHours(DateTime.Now.Hour + 1);
			StartDateTimePicker.Value = start;
			EndDateTimePicker.Value = start.AddHours(1);

			_presenter = new TaskPresenter(this, taskId);
		}

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			_presenter.Initialize();
		}

		#region Lists and choices

		public List<TaskTemplate> TaskTemplates
		{
			set => TemplateDropDown.InitializeDataSource(value);
		}

		public TaskTemplate ChosenTaskTemplate => TemplateDropDown.SelectedItem as TaskTemplate;

		public List<TaskFormDto> TaskForms
		{
			get => TaskFormDropDown.GetItems().Cast<TaskFormDto>().ToList();
			set => TaskFormDropDown.InitializeDataSource(value);
		}

		public TaskFormDto ChosenTaskForm
		{
			get => TaskFormDropDown.SelectedItem as TaskFormDto;
			set { InvokeIfRequired(() => { TaskFormDropDown.SelectedItem = value; }); }
		}

		public List<DepartmentDto> Departments
		{
			get => DepartmentDropDown.GetItems().Cast<DepartmentDto>().ToList();
			set => DepartmentDropDown.InitializeDataSource(value);
		}

		public DepartmentDto ChosenDepartment
		{
			get => DepartmentDropDown.SelectedItem as DepartmentDto;
			set { InvokeIfRequired(() => { DepartmentDropDown.SelectedItem = value; }); }
		}

		public List<TaskTypeDisplayObject> TaskTypes
		{
			get => TaskTypeDropDown.GetItems().Cast<TaskTypeDisplayObject>().ToList();
			set => TaskTypeDropDown.InitializeDataSource(value);
		}

		public TaskTypeDisplayObject ChosenTaskType
		{
			get => TaskTypeDropDown.SelectedItem as TaskTypeDisplayObject;
			set { InvokeIfRequired(() => { TaskTypeDropDown.SelectedItem = value; }); }
		}

		public List<TaskTypeVariantDto> TaskTypeVariants
		{
			get => TaskTypeVariantDropDown.GetItems().Cast<TaskTypeVariantDto>().ToList();
			set
			{
				// An empty list leaves the old data source in the drop-down, so it is cleared first.
				InvokeIfRequired(() => { TaskTypeVariantDropDown.DataSource = null; });
				TaskTypeVariantDropDown.InitializeDataSource(value);
			}
		}

		public TaskTypeVariantDto ChosenTaskTypeVariant
		{
			get => TaskTypeVariantDropDown.SelectedItem as TaskTypeVariantDto;
			set { InvokeIfRequired(() => { TaskTypeVariantDropDown.SelectedItem = value; }); }
		}

		public List<TaskConductDto> TaskConducts
		{
			get => TaskConductDropDown.GetItems().Cast<TaskConductDto>().ToList();
			set => TaskConductDropDown.InitializeDataSource(value);
		}

		public TaskConductDto ChosenTaskConduct
		{
			get => TaskConductDropDown.SelectedItem as TaskConductDto;
			set { InvokeIfRequired(() => { TaskConductDropDown.SelectedItem = value; }); }
		}

		public List<VideoConferenceTypeDto> VideoConferenceTypes
		{
			get => VideoConferenceTypeDropDown.GetItems().Cast<VideoConferenceTypeDto>().ToList();
			set => VideoConferenceTypeDropDown.InitializeDataSource(value);
		}

		public VideoConferenceTypeDto ChosenVideoConferenceType
		{
			get => VideoConferenceTypeDropDown.SelectedItem as VideoConferenceTypeDto;
			set { InvokeIfRequired(() => { VideoConferenceTypeDropDown.SelectedItem = value; }); }
		}

		/// <summary>
		/// The bookable meeting rooms. A new list keeps the rooms that were checked and are still in it.
		/// </summary>
		public List<ResourceViewModel> HardwareResources
		{
			get => HardwareResourcesListBox.Items.Cast<ResourceViewModel>().ToList();
			set
			{
				InvokeIfRequired(() =>
				{
					List<ResourceViewModel> checkedResources = ChosenHardwareResources;
					HardwareResourcesListBox.Items.Clear();
					foreach (ResourceViewModel resource in value ?? new List<ResourceViewModel>())
					{
						HardwareResourcesListBox.Items.Add(resource, checkedResources.Any(r => r.ResourceId == resource.ResourceId));
					}
				});
			}
		}

		/// <summary>
		/// The checked meeting rooms. Setting checks the listed rooms by ResourceId and unchecks the others.
		/// </summary>
		public List<ResourceViewModel> ChosenHardwareResources
		{
			get => HardwareResourcesListBox.CheckedItems.Cast<ResourceViewModel>().ToList();
			set
			{
				InvokeIfRequired(() =>
				{
					for (int i = 0; i < HardwareResourcesListBox.Items.Count; i++)
					{
						var resource = (ResourceViewModel)HardwareResourcesListBox.Items[i];
						HardwareResourcesListBox.SetItemChecked(i, value != null && value.Any(r => r.ResourceId == resource.ResourceId));
					}
				});
			}
		}

		public List<ResponsibleCaseworker> ResponsibleCaseworkers
		{
			set => ResponsibleCaseworkerDropDown.InitializeDataSource(value);
		}

		#endregion

		#region Fields

		public string ResponsibleCaseworkerPhone
		{
			get => ResponsibleCaseworkerPhoneTextBox.Text;
			set { InvokeIfRequired(() => { ResponsibleCaseworkerPhoneTextBox.Text = value; }); }
		}

		public bool IsCitizenCallsCaseworkerChecked
		{
			get => CitizenCallsCaseworkerCheckBox.Checked;
			set { InvokeIfRequired(() => { CitizenCallsCaseworkerCheckBox.Checked = value; }); }
		}

		public string VideoConferenceMeetingLinkText
		{
			get => VideoConferenceMeetingLinkTextBox.Text;
			set { InvokeIfRequired(() => { VideoConferenceMeetingLinkTextBox.Text = value; }); }
		}

		public string Title
		{
			get => TitleTextBox.Text;
			set { InvokeIfRequired(() => { TitleTextBox.Text = value; }); }
		}

		public string Description
		{
			get => DescriptionTextBox.Text;
			set { InvokeIfRequired(() => { DescriptionTextBox.Text = value; }); }
		}

		public DateTime StartDateTime
		{
			get => StartDateTimePicker.Value;
			set { InvokeIfRequired(() => { StartDateTimePicker.Value = value; }); }
		}

		public DateTime EndDateTime
		{
			get => EndDateTimePicker.Value;
			set { InvokeIfRequired(() => { EndDateTimePicker.Value = value; }); }
		}

		/// <summary>
		/// Entries end in "; ", e.g. "0101901234, Ann Hansen (Citizen); ", which the presenter's key
		/// handling depends on.
		/// </summary>
		public string ParticipantsFieldText
		{
			get => ParticipantsTextBox.Text;
			set { InvokeIfRequired(() => { ParticipantsTextBox.Text = value; }); }
		}

		public int ParticipantsFieldCursorPosition
		{
			get => ParticipantsTextBox.SelectionStart;
			set
			{
				InvokeIfRequired(() =>
				{
					ParticipantsTextBox.SelectionStart = value;
					ParticipantsTextBox.SelectionLength = 0;
				});
			}
		}

		#endregion

		#region Enabled and shown

		public bool IsToButtonEnabled
		{
			set { InvokeIfRequired(() => { ToButton.Enabled = value; }); }
		}

		public bool IsParticipantsFieldEnabled
		{
			set { InvokeIfRequired(() => { ParticipantsTextBox.Enabled = value; }); }
		}

		public bool IsCallUpButtonShown
		{
			set { InvokeIfRequired(() => { CallUpButton.Visible = value; }); }
		}

		public bool TaskFormEnabled
		{
			set { InvokeIfRequired(() => { TaskFormDropDown.Enabled = value; }); }
		}

		public bool TaskTypeEnabled
		{
			set { InvokeIfRequired(() => { TaskTypeDropDown.Enabled = value; }); }
		}

		public bool TaskTypeVariantEnabled
		{
			set { InvokeIfRequired(() => { TaskTypeVariantDropDown.Enabled = value; }); }
		}

		public bool TaskConductEnabled
		{
			set { InvokeIfRequired(() => { TaskConductDropDown.Enabled = value; }); }
		}

		public bool ArePhoneConductFieldsEnabled
		{
			set
			{
				InvokeIfRequired(() =>
				{
					ResponsibleCaseworkerDropDown.Enabled = value;
					ResponsibleCaseworkerPhoneTextBox.Enabled = value;
					CitizenCallsCaseworkerCheckBox.Enabled = value;
				});
			}
		}

		public bool AreVideoConferenceTypeFieldsEnabled
		{
			set
			{
				InvokeIfRequired(() =>
				{
					VideoConferenceTypeDropDown.Enabled = value;
					VideoConferenceMeetingLinkTextBox.Enabled = value;
				});
			}
		}

		/// <summary>
		/// Create shows the template choice and the Reserve and Create buttons; update shows the
		/// Update button, and the Call up button when IsCallUpButtonShown says so.
		/// </summary>
		public void SetTabPage(TaskViewStateEnum taskViewState)
		{
			bool isCreate = taskViewState == TaskViewStateEnum.CreateTask;

			TemplatePanel.Visible = isCreate;
			ReserveButton.Visible = isCreate;
			CreateButton.Visible = isCreate;
			UpdateButton.Visible = !isCreate;
			CallUpButton.Visible = false;
			LocalizationProvider.SetLocalizationKey(this, isCreate ? "TaskView.CreateHeader" : "TaskView.UpdateHeader");
		}

		/// <summary>
		/// Shows the phone fields for a telephone meeting and the video fields for a video meeting.
		/// </summary>
		public void ShowHideCorrectTaskConductPanel()
		{
			InvokeIfRequired(() =>
			{
				Guid? taskConductId = ChosenTaskConduct?.TaskConductId;
				PhoneConductPanel.Visible = taskConductId == Domain.Constants.TaskConduct.TelephoneTaskConductId;
				VideoConductPanel.Visible = taskConductId == Domain.Constants.TaskConduct.VideoTaskConductId;
			});
		}

		public void CloseForm()
		{
			InvokeIfRequired(() =>
			{
				DialogResult = DialogResult.OK;
				Close();
			});
		}

		#endregion

		#region Events

		public event EventHandler ReserveButtonClicked;
		public event EventHandler CreateButtonClicked;
		public event EventHandler CallUpButtonClicked;
		public event EventHandler UpdateButtonClicked;
		public event EventHandler ToButtonClicked;
		public event FormClosingEventHandler FormClosingEventHandler;
		public event PreviewKeyDownEventHandler ParticipantsFieldPreviewKeyDown;
		public event KeyEventHandler ParticipantsKeyDown;
		public event EventHandler TaskTypeSelectedIndexChanged;
		public event EventHandler DepartmentSelectedIndexChanged;
		public event EventHandler TemplateSelectedIndexChanged;
		public event EventHandler TaskConductSelectedIndexChanged;
		public event EventHandler ResponsibleContactChanged;
		public event EventHandler StartTimeOrEndTimeValueChanged;

		private void ReserveButton_Click(object sender, EventArgs e)
		{
			ReserveButtonClicked?.Invoke(sender, e);
		}

		private void CreateButton_Click(object sender, EventArgs e)
		{
			CreateButtonClicked?.Invoke(sender, e);
		}

		private void CallUpButton_Click(object sender, EventArgs e)
		{
			CallUpButtonClicked?.Invoke(sender, e);
		}

		private void UpdateButton_Click(object sender, EventArgs e)
		{
			UpdateButtonClicked?.Invoke(sender, e);
		}

		private void ToButton_Click(object sender, EventArgs e)
		{
			ToButtonClicked?.Invoke(sender, e);
		}

		private void TaskForm_FormClosing(object sender, FormClosingEventArgs e)
		{
			// A subscriber may set e.Cancel to keep the form open.
			FormClosingEventHandler?.Invoke(sender, e);
		}

		private void TemplateDropDown_SelectedIndexChanged(object sender, EventArgs e)
		{
			TemplateSelectedIndexChanged?.Invoke(sender, e);
		}

		private void DepartmentDropDown_SelectedIndexChanged(object sender, EventArgs e)
		{
			DepartmentSelectedIndexChanged?.Invoke(sender, e);
		}

		private void TaskTypeDropDown_SelectedIndexChanged(object sender, EventArgs e)
		{
			TaskTypeSelectedIndexChanged?.Invoke(sender, e);
		}

		private void TaskConductDropDown_SelectedIndexChanged(object sender, EventArgs e)
		{
			TaskConductSelectedIndexChanged?.Invoke(sender, e);
		}

		private void ResponsibleCaseworkerDropDown_SelectedIndexChanged(object sender, EventArgs e)
		{
			ResponsibleContactChanged?.Invoke(sender, e);
		}

		private void StartOrEndDateTimePicker_ValueChanged(object sender, EventArgs e)
		{
			StartTimeOrEndTimeValueChanged?.Invoke(sender, e);
		}

		private void ParticipantsTextBox_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
		{
			// Tab and Enter after a typed CPR make the presenter fetch the citizen.
			ParticipantsFieldPreviewKeyDown?.Invoke(sender, e);
		}

		private void ParticipantsTextBox_KeyDown(object sender, KeyEventArgs e)
		{
			// Backspace and Delete next to an entry make the presenter remove the whole entry; it
			// marks the key handled, and then the key must not also delete a character.
			ParticipantsKeyDown?.Invoke(sender, e);
			_suppressParticipantsKeyPress = e.Handled;
			if (e.Handled)
			{
				e.SuppressKeyPress = true;
			}
		}

		private void ParticipantsTextBox_KeyPress(object sender, KeyPressEventArgs e)
		{
			// Enter and Tab only start the CPR fetch, so they are not typed into the field.
			if (_suppressParticipantsKeyPress || e.KeyChar == '\r' || e.KeyChar == '\n' || e.KeyChar == '\t')
			{
				e.Handled = true;
			}
			_suppressParticipantsKeyPress = false;
		}

		#endregion
	}
}
