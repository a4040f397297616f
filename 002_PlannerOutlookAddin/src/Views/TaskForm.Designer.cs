using Planner.OutlookAddin.Controls;

namespace Planner.OutlookAddin.Views
{
	partial class TaskForm
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.ContentFlowLayoutPanel = new System.Windows.Forms.FlowLayoutPanel();
			this.TemplateLabel = new System.Windows.Forms.Label();
			this.TemplateDropDown = new Planner.OutlookAddin.Controls.DropDownListCombobox();
			this.TitleLabel = new System.Windows.Forms.Label();
			this.TitleTextBox = new System.Windows.Forms.TextBox();
			this.TaskFormLabel = new System.Windows.Forms.Label();
			this.TaskFormDropDown = new Planner.OutlookAddin.Controls.DropDownListCombobox();
			this.DepartmentLabel = new System.Windows.Forms.Label();
			this.DepartmentDropDown = new Planner.OutlookAddin.Controls.DropDownListCombobox();
			this.TaskTypeLabel = new System.Windows.Forms.Label();
			this.TaskTypeDropDown = new Planner.OutlookAddin.Controls.DropDownListCombobox();
			this.TaskTypeVariantLabel = new System.Windows.Forms.Label();
			this.TaskTypeVariantDropDown = new Planner.OutlookAddin.Controls.DropDownListCombobox();
			this.StartDateTimeLabel = new System.Windows.Forms.Label();
			this.StartDateTimePicker = new System.Windows.Forms.DateTimePicker();
			this.EndDateTimeLabel = new System.Windows.Forms.Label();
			this.EndDateTimePicker = new System.Windows.Forms.DateTimePicker();
			this.TaskConductLabel = new System.Windows.Forms.Label();
			this.TaskConductDropDown = new Planner.OutlookAddin.Controls.DropDownListCombobox();
			this.ResponsibleCaseworkerLabel = new System.Windows.Forms.Label();
			this.ResponsibleCaseworkerDropDown = new Planner.OutlookAddin.Controls.DropDownListCombobox();
			this.ResponsibleCaseworkerPhoneLabel = new System.Windows.Forms.Label();
			this.ResponsibleCaseworkerPhoneTextBox = new System.Windows.Forms.TextBox();
			this.CitizenCallsCaseworkerCheckBox = new System.Windows.Forms.CheckBox();
			this.VideoConferenceTypeLabel = new System.Windows.Forms.Label();
			this.VideoConferenceTypeDropDown = new Planner.OutlookAddin.Controls.DropDownListCombobox();
			this.VideoConferenceMeetingLinkLabel = new System.Windows.Forms.Label();
			this.VideoConferenceMeetingLinkTextBox = new System.Windows.Forms.TextBox();
			this.ToButton = new System.Windows.Forms.Button();
			this.ParticipantsTextBox = new System.Windows.Forms.TextBox();
			this.HardwareResourcesLabel = new System.Windows.Forms.Label();
			this.HardwareResourcesListBox = new System.Windows.Forms.CheckedListBox();
			this.DescriptionLabel = new System.Windows.Forms.Label();
			this.DescriptionTextBox = new System.Windows.Forms.TextBox();
			this.ReserveButton = new System.Windows.Forms.Button();
			this.CreateButton = new System.Windows.Forms.Button();
			this.CallUpButton = new System.Windows.Forms.Button();
			this.UpdateButton = new System.Windows.Forms.Button();
			this.TemplatePanel = new System.Windows.Forms.Panel();
			this.FieldsPanel = new System.Windows.Forms.Panel();
			this.PhoneConductPanel = new System.Windows.Forms.Panel();
			this.VideoConductPanel = new System.Windows.Forms.Panel();
			this.ParticipantsPanel = new System.Windows.Forms.Panel();
			this.HardwareResourcesPanel = new System.Windows.Forms.Panel();
			this.DescriptionPanel = new System.Windows.Forms.Panel();
			this.ButtonsPanel = new System.Windows.Forms.Panel();
			this.LocalizationProvider = new ExtenderProviders.LocalizationExtenderProvider();
			this.ContentFlowLayoutPanel.SuspendLayout();
			this.TemplatePanel.SuspendLayout();
			this.FieldsPanel.SuspendLayout();
			this.PhoneConductPanel.SuspendLayout();
			this.VideoConductPanel.SuspendLayout();
			this.ParticipantsPanel.SuspendLayout();
			this.HardwareResourcesPanel.SuspendLayout();
			this.DescriptionPanel.SuspendLayout();
			this.ButtonsPanel.SuspendLayout();
			this.SuspendLayout();
			// 
			// TemplateLabel
			// 
			this.LocalizationProvider.SetLocalizationKey(this.TemplateLabel, "TaskView.Template");
			this.TemplateLabel.Location = new System.Drawing.Point(3, 9);
			this.TemplateLabel.Name = "TemplateLabel";
			this.TemplateLabel.Size = new System.Drawing.Size(145, 13);
			this.TemplateLabel.TabIndex = 0;
			this.TemplateLabel.Text = "TaskView.Template";
			// 
			// TemplateDropDown
			// 
			this.TemplateDropDown.AllowMultiselect = false;
			this.TemplateDropDown.DisabledText = null;
			this.TemplateDropDown.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.TemplateDropDown.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.TemplateDropDown.FormattingEnabled = true;
			this.TemplateDropDown.Location = new System.Drawing.Point(150, 5);
			this.TemplateDropDown.Name = "TemplateDropDown";
			this.TemplateDropDown.Size = new System.Drawing.Size(330, 21);
			this.TemplateDropDown.StandardValue = null;
			this.TemplateDropDown.TabIndex = 2;
			this.TemplateDropDown.SelectedIndexChanged += new System.EventHandler(this.TemplateDropDown_SelectedIndexChanged);
			// 
			// TitleLabel
			// 
			this.LocalizationProvider.SetLocalizationKey(this.TitleLabel, "TaskView.Title");
			this.TitleLabel.Location = new System.Drawing.Point(3, 9);
			this.TitleLabel.Name = "TitleLabel";
			this.TitleLabel.Size = new System.Drawing.Size(145, 13);
			this.TitleLabel.TabIndex = 0;
			this.TitleLabel.Text = "TaskView.Title";
			// 
			// TitleTextBox
			// 
			this.TitleTextBox.Location = new System.Drawing.Point(150, 5);
			this.TitleTextBox.Name = "TitleTextBox";
			this.TitleTextBox.Size = new System.Drawing.Size(330, 20);
			this.TitleTextBox.TabIndex = 3;
			// 
			// TaskFormLabel
			// 
			this.LocalizationProvider.SetLocalizationKey(this.TaskFormLabel, "TaskView.TaskForm");
			this.TaskFormLabel.Location = new System.Drawing.Point(3, 39);
			this.TaskFormLabel.Name = "TaskFormLabel";
			this.TaskFormLabel.Size = new System.Drawing.Size(145, 13);
			this.TaskFormLabel.TabIndex = 0;
			this.TaskFormLabel.Text = "TaskView.TaskForm";
			// 
			// TaskFormDropDown
			// 
			this.TaskFormDropDown.AllowMultiselect = false;
			this.TaskFormDropDown.DisabledText = null;
			this.TaskFormDropDown.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.TaskFormDropDown.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.TaskFormDropDown.FormattingEnabled = true;
			this.TaskFormDropDown.Location = new System.Drawing.Point(150, 35);
			this.TaskFormDropDown.Name = "TaskFormDropDown";
			this.TaskFormDropDown.Size = new System.Drawing.Size(330, 21);
			this.TaskFormDropDown.StandardValue = null;
			this.TaskFormDropDown.TabIndex = 4;
			// 
			// DepartmentLabel
			// 
			this.LocalizationProvider.SetLocalizationKey(this.DepartmentLabel, "TaskView.Department");
			this.DepartmentLabel.Location = new System.Drawing.Point(3, 69);
			this.DepartmentLabel.Name = "DepartmentLabel";
			this.DepartmentLabel.Size = new System.Drawing.Size(145, 13);
			this.DepartmentLabel.TabIndex = 0;
			this.DepartmentLabel.Text = "TaskView.Department";
			// 
			// DepartmentDropDown
			// 
			this.DepartmentDropDown.AllowMultiselect = false;
			this.DepartmentDropDown.DisabledText = null;
			this.DepartmentDropDown.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.DepartmentDropDown.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.DepartmentDropDown.FormattingEnabled = true;
			this.DepartmentDropDown.Location = new System.Drawing.Point(150, 65);
			this.DepartmentDropDown.Name = "DepartmentDropDown";
			this.DepartmentDropDown.Size = new System.Drawing.Size(330, 21);
			this.DepartmentDropDown.StandardValue = null;
			this.DepartmentDropDown.TabIndex = 5;
			this.DepartmentDropDown.SelectedIndexChanged += new System.EventHandler(this.DepartmentDropDown_SelectedIndexChanged);
			// 
			// TaskTypeLabel
			// 
			this.LocalizationProvider.SetLocalizationKey(this.TaskTypeLabel, "TaskView.TaskType");
			this.TaskTypeLabel.Location = new System.Drawing.Point(3, 99);
			this.TaskTypeLabel.Name = "TaskTypeLabel";
			this.TaskTypeLabel.Size = new System.Drawing.Size(145, 13);
			this.TaskTypeLabel.TabIndex = 0;
			this.TaskTypeLabel.Text = "TaskView.TaskType";
			// 
			// TaskTypeDropDown
			// 
			this.TaskTypeDropDown.AllowMultiselect = false;
			this.TaskTypeDropDown.DisabledText = null;
			this.TaskTypeDropDown.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.TaskTypeDropDown.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.TaskTypeDropDown.FormattingEnabled = true;
			this.TaskTypeDropDown.Location = new System.Drawing.Point(150, 95);
			this.TaskTypeDropDown.Name = "TaskTypeDropDown";
			this.TaskTypeDropDown.Size = new System.Drawing.Size(330, 21);
			this.TaskTypeDropDown.StandardValue = null;
			this.TaskTypeDropDown.TabIndex = 6;
			this.TaskTypeDropDown.SelectedIndexChanged += new System.EventHandler(this.TaskTypeDropDown_SelectedIndexChanged);
			// 
			// TaskTypeVariantLabel
			// 
			this.LocalizationProvider.SetLocalizationKey(this.TaskTypeVariantLabel, "TaskView.TaskTypeVariant");
			this.TaskTypeVariantLabel.Location = new System.Drawing.Point(3, 129);
			this.TaskTypeVariantLabel.Name = "TaskTypeVariantLabel";
			this.TaskTypeVariantLabel.Size = new System.Drawing.Size(145, 13);
			this.TaskTypeVariantLabel.TabIndex = 0;
			this.TaskTypeVariantLabel.Text = "TaskView.TaskTypeVariant";
			// 
			// TaskTypeVariantDropDown
			// 
			this.TaskTypeVariantDropDown.AllowMultiselect = false;
			this.TaskTypeVariantDropDown.DisabledText = null;
			this.TaskTypeVariantDropDown.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.TaskTypeVariantDropDown.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.TaskTypeVariantDropDown.FormattingEnabled = true;
			this.TaskTypeVariantDropDown.Location = new System.Drawing.Point(150, 125);
			this.TaskTypeVariantDropDown.Name = "TaskTypeVariantDropDown";
			this.TaskTypeVariantDropDown.Size = new System.Drawing.Size(330, 21);
			this.TaskTypeVariantDropDown.StandardValue = null;
			this.TaskTypeVariantDropDown.TabIndex = 7;
			// 
			// StartDateTimeLabel
			// 
			this.LocalizationProvider.SetLocalizationKey(this.StartDateTimeLabel, "TaskView.StartTime");
			this.StartDateTimeLabel.Location = new System.Drawing.Point(3, 159);
			this.StartDateTimeLabel.Name = "StartDateTimeLabel";
			this.StartDateTimeLabel.Size = new System.Drawing.Size(145, 13);
			this.StartDateTimeLabel.TabIndex = 0;
			this.StartDateTimeLabel.Text = "TaskView.StartTime";
			// 
			// StartDateTimePicker
			// 
			this.StartDateTimePicker.CustomFormat = "dd-MM-yyyy HH:mm";
			this.StartDateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.StartDateTimePicker.Location = new System.Drawing.Point(150, 155);
			this.StartDateTimePicker.Name = "StartDateTimePicker";
			this.StartDateTimePicker.Size = new System.Drawing.Size(180, 20);
			this.StartDateTimePicker.TabIndex = 8;
			this.StartDateTimePicker.ValueChanged += new System.EventHandler(this.StartOrEndDateTimePicker_ValueChanged);
			// 
			// EndDateTimeLabel
			// 
			this.LocalizationProvider.SetLocalizationKey(this.EndDateTimeLabel, "TaskView.EndTime");
			this.EndDateTimeLabel.Location = new System.Drawing.Point(3, 189);
			this.EndDateTimeLabel.Name = "EndDateTimeLabel";
			this.EndDateTimeLabel.Size = new System.Drawing.Size(145, 13);
			this.EndDateTimeLabel.TabIndex = 0;
			this.EndDateTimeLabel.Text = "TaskView.EndTime";
			// 
			// EndDateTimePicker
			// 
			this.EndDateTimePicker.CustomFormat = "dd-MM-yyyy HH:mm";
			this.EndDateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.EndDateTimePicker.Location = new System.Drawing.Point(150, 185);
			this.EndDateTimePicker.Name = "EndDateTimePicker";
			this.EndDateTimePicker.Size = new System.Drawing.Size(180, 20);
			this.EndDateTimePicker.TabIndex = 9;
			this.EndDateTimePicker.ValueChanged += new System.EventHandler(this.StartOrEndDateTimePicker_ValueChanged);
			// 
			// TaskConductLabel
			// 
			this.LocalizationProvider.SetLocalizationKey(this.TaskConductLabel, "TaskView.TaskConduct");
			this.TaskConductLabel.Location = new System.Drawing.Point(3, 219);
			this.TaskConductLabel.Name = "TaskConductLabel";
			this.TaskConductLabel.Size = new System.Drawing.Size(145, 13);
			this.TaskConductLabel.TabIndex = 0;
			this.TaskConductLabel.Text = "TaskView.TaskConduct";
			// 
			// TaskConductDropDown
			// 
			this.TaskConductDropDown.AllowMultiselect = false;
			this.TaskConductDropDown.DisabledText = null;
			this.TaskConductDropDown.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.TaskConductDropDown.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.TaskConductDropDown.FormattingEnabled = true;
			this.TaskConductDropDown.Location = new System.Drawing.Point(150, 215);
			this.TaskConductDropDown.Name = "TaskConductDropDown";
			this.TaskConductDropDown.Size = new System.Drawing.Size(330, 21);
			this.TaskConductDropDown.StandardValue = null;
			this.TaskConductDropDown.TabIndex = 10;
			this.TaskConductDropDown.SelectedIndexChanged += new System.EventHandler(this.TaskConductDropDown_SelectedIndexChanged);
			// 
			// ResponsibleCaseworkerLabel
			// 
			this.LocalizationProvider.SetLocalizationKey(this.ResponsibleCaseworkerLabel, "TaskView.ResponsibleCaseworker");
			this.ResponsibleCaseworkerLabel.Location = new System.Drawing.Point(3, 9);
			this.ResponsibleCaseworkerLabel.Name = "ResponsibleCaseworkerLabel";
			this.ResponsibleCaseworkerLabel.Size = new System.Drawing.Size(145, 13);
			this.ResponsibleCaseworkerLabel.TabIndex = 0;
			this.ResponsibleCaseworkerLabel.Text = "TaskView.ResponsibleCaseworker";
			// 
			// ResponsibleCaseworkerDropDown
			// 
			this.ResponsibleCaseworkerDropDown.AllowMultiselect = false;
			this.ResponsibleCaseworkerDropDown.DisabledText = null;
			this.ResponsibleCaseworkerDropDown.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.ResponsibleCaseworkerDropDown.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ResponsibleCaseworkerDropDown.FormattingEnabled = true;
			this.ResponsibleCaseworkerDropDown.Location = new System.Drawing.Point(150, 5);
			this.ResponsibleCaseworkerDropDown.Name = "ResponsibleCaseworkerDropDown";
			this.ResponsibleCaseworkerDropDown.Size = new System.Drawing.Size(330, 21);
			this.ResponsibleCaseworkerDropDown.StandardValue = null;
			this.ResponsibleCaseworkerDropDown.TabIndex = 11;
			this.ResponsibleCaseworkerDropDown.SelectedIndexChanged += new System.EventHandler(this.ResponsibleCaseworkerDropDown_SelectedIndexChanged);
			// 
			// ResponsibleCaseworkerPhoneLabel
			// 
			this.LocalizationProvider.SetLocalizationKey(this.ResponsibleCaseworkerPhoneLabel, "TaskView.ResponsibleCaseworkerPhone");
			this.ResponsibleCaseworkerPhoneLabel.Location = new System.Drawing.Point(3, 39);
			this.ResponsibleCaseworkerPhoneLabel.Name = "ResponsibleCaseworkerPhoneLabel";
			this.ResponsibleCaseworkerPhoneLabel.Size = new System.Drawing.Size(145, 13);
			this.ResponsibleCaseworkerPhoneLabel.TabIndex = 0;
			this.ResponsibleCaseworkerPhoneLabel.Text = "TaskView.ResponsibleCaseworkerPhone";
			// 
			// ResponsibleCaseworkerPhoneTextBox
			// 
			this.ResponsibleCaseworkerPhoneTextBox.Location = new System.Drawing.Point(150, 35);
			this.ResponsibleCaseworkerPhoneTextBox.Name = "ResponsibleCaseworkerPhoneTextBox";
			this.ResponsibleCaseworkerPhoneTextBox.Size = new System.Drawing.Size(330, 20);
			this.ResponsibleCaseworkerPhoneTextBox.TabIndex = 12;
			// 
			// CitizenCallsCaseworkerCheckBox
			// 
			this.CitizenCallsCaseworkerCheckBox.AutoSize = true;
			this.LocalizationProvider.SetLocalizationKey(this.CitizenCallsCaseworkerCheckBox, "TaskView.CitizenCallsCaseworker");
			this.CitizenCallsCaseworkerCheckBox.Location = new System.Drawing.Point(150, 65);
			this.CitizenCallsCaseworkerCheckBox.Name = "CitizenCallsCaseworkerCheckBox";
			this.CitizenCallsCaseworkerCheckBox.Size = new System.Drawing.Size(200, 17);
			this.CitizenCallsCaseworkerCheckBox.TabIndex = 13;
			this.CitizenCallsCaseworkerCheckBox.Text = "TaskView.CitizenCallsCaseworker";
			this.CitizenCallsCaseworkerCheckBox.UseVisualStyleBackColor = true;
			// 
			// VideoConferenceTypeLabel
			// 
			this.LocalizationProvider.SetLocalizationKey(this.VideoConferenceTypeLabel, "TaskView.VideoConferenceType");
			this.VideoConferenceTypeLabel.Location = new System.Drawing.Point(3, 9);
			this.VideoConferenceTypeLabel.Name = "VideoConferenceTypeLabel";
			this.VideoConferenceTypeLabel.Size = new System.Drawing.Size(145, 13);
			this.VideoConferenceTypeLabel.TabIndex = 0;
			this.VideoConferenceTypeLabel.Text = "TaskView.VideoConferenceType";
			// 
			// VideoConferenceTypeDropDown
			// 
			this.VideoConferenceTypeDropDown.AllowMultiselect = false;
			this.VideoConferenceTypeDropDown.DisabledText = null;
			this.VideoConferenceTypeDropDown.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.VideoConferenceTypeDropDown.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.VideoConferenceTypeDropDown.FormattingEnabled = true;
			this.VideoConferenceTypeDropDown.Location = new System.Drawing.Point(150, 5);
			this.VideoConferenceTypeDropDown.Name = "VideoConferenceTypeDropDown";
			this.VideoConferenceTypeDropDown.Size = new System.Drawing.Size(330, 21);
			this.VideoConferenceTypeDropDown.StandardValue = null;
			this.VideoConferenceTypeDropDown.TabIndex = 14;
			// 
			// VideoConferenceMeetingLinkLabel
			// 
			this.LocalizationProvider.SetLocalizationKey(this.VideoConferenceMeetingLinkLabel, "TaskView.VideoConferenceMeetingLink");
			this.VideoConferenceMeetingLinkLabel.Location = new System.Drawing.Point(3, 39);
			this.VideoConferenceMeetingLinkLabel.Name = "VideoConferenceMeetingLinkLabel";
			this.VideoConferenceMeetingLinkLabel.Size = new System.Drawing.Size(145, 13);
			this.VideoConferenceMeetingLinkLabel.TabIndex = 0;
			this.VideoConferenceMeetingLinkLabel.Text = "TaskView.VideoConferenceMeetingLink";
			// 
			// VideoConferenceMeetingLinkTextBox
			// 
			this.VideoConferenceMeetingLinkTextBox.Location = new System.Drawing.Point(150, 35);
			this.VideoConferenceMeetingLinkTextBox.Name = "VideoConferenceMeetingLinkTextBox";
			this.VideoConferenceMeetingLinkTextBox.Size = new System.Drawing.Size(330, 20);
			this.VideoConferenceMeetingLinkTextBox.TabIndex = 15;
			// 
			// ToButton
			// 
			this.LocalizationProvider.SetLocalizationKey(this.ToButton, "TaskView.To");
			this.ToButton.Location = new System.Drawing.Point(3, 5);
			this.ToButton.Name = "ToButton";
			this.ToButton.Size = new System.Drawing.Size(140, 23);
			this.ToButton.TabIndex = 16;
			this.ToButton.Text = "TaskView.To";
			this.ToButton.UseVisualStyleBackColor = true;
			this.ToButton.Click += new System.EventHandler(this.ToButton_Click);
			// 
			// ParticipantsTextBox
			// 
			this.ParticipantsTextBox.Location = new System.Drawing.Point(150, 5);
			this.ParticipantsTextBox.Multiline = true;
			this.ParticipantsTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.ParticipantsTextBox.Name = "ParticipantsTextBox";
			this.ParticipantsTextBox.Size = new System.Drawing.Size(330, 52);
			this.ParticipantsTextBox.TabIndex = 17;
			this.ParticipantsTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ParticipantsTextBox_KeyDown);
			this.ParticipantsTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ParticipantsTextBox_KeyPress);
			this.ParticipantsTextBox.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.ParticipantsTextBox_PreviewKeyDown);
			// 
			// HardwareResourcesLabel
			// 
			this.LocalizationProvider.SetLocalizationKey(this.HardwareResourcesLabel, "TaskView.MeetingRooms");
			this.HardwareResourcesLabel.Location = new System.Drawing.Point(3, 9);
			this.HardwareResourcesLabel.Name = "HardwareResourcesLabel";
			this.HardwareResourcesLabel.Size = new System.Drawing.Size(145, 13);
			this.HardwareResourcesLabel.TabIndex = 0;
			this.HardwareResourcesLabel.Text = "TaskView.MeetingRooms";
			// 
			// HardwareResourcesListBox
			// 
			this.HardwareResourcesListBox.CheckOnClick = true;
			this.HardwareResourcesListBox.DisplayMember = "Name";
			this.HardwareResourcesListBox.FormattingEnabled = true;
			this.HardwareResourcesListBox.Location = new System.Drawing.Point(150, 5);
			this.HardwareResourcesListBox.Name = "HardwareResourcesListBox";
			this.HardwareResourcesListBox.Size = new System.Drawing.Size(330, 79);
			this.HardwareResourcesListBox.TabIndex = 18;
			// 
			// DescriptionLabel
			// 
			this.LocalizationProvider.SetLocalizationKey(this.DescriptionLabel, "TaskView.Description");
			this.DescriptionLabel.Location = new System.Drawing.Point(3, 9);
			this.DescriptionLabel.Name = "DescriptionLabel";
			this.DescriptionLabel.Size = new System.Drawing.Size(145, 13);
			this.DescriptionLabel.TabIndex = 0;
			this.DescriptionLabel.Text = "TaskView.Description";
			// 
			// DescriptionTextBox
			// 
			this.DescriptionTextBox.Location = new System.Drawing.Point(150, 5);
			this.DescriptionTextBox.Multiline = true;
			this.DescriptionTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.DescriptionTextBox.Name = "DescriptionTextBox";
			this.DescriptionTextBox.Size = new System.Drawing.Size(330, 80);
			this.DescriptionTextBox.TabIndex = 19;
			// 
			// ReserveButton
			// 
			this.LocalizationProvider.SetLocalizationKey(this.ReserveButton, "TaskView.Reserve");
			this.ReserveButton.Location = new System.Drawing.Point(280, 3);
			this.ReserveButton.Name = "ReserveButton";
			this.ReserveButton.Size = new System.Drawing.Size(95, 23);
			this.ReserveButton.TabIndex = 20;
			this.ReserveButton.Text = "TaskView.Reserve";
			this.ReserveButton.UseVisualStyleBackColor = true;
			this.ReserveButton.Click += new System.EventHandler(this.ReserveButton_Click);
			// 
			// CreateButton
			// 
			this.LocalizationProvider.SetLocalizationKey(this.CreateButton, "TaskView.Create");
			this.CreateButton.Location = new System.Drawing.Point(385, 3);
			this.CreateButton.Name = "CreateButton";
			this.CreateButton.Size = new System.Drawing.Size(95, 23);
			this.CreateButton.TabIndex = 21;
			this.CreateButton.Text = "TaskView.Create";
			this.CreateButton.UseVisualStyleBackColor = true;
			this.CreateButton.Click += new System.EventHandler(this.CreateButton_Click);
			// 
			// CallUpButton
			// 
			this.LocalizationProvider.SetLocalizationKey(this.CallUpButton, "TaskView.CallUp");
			this.CallUpButton.Location = new System.Drawing.Point(280, 3);
			this.CallUpButton.Name = "CallUpButton";
			this.CallUpButton.Size = new System.Drawing.Size(95, 23);
			this.CallUpButton.TabIndex = 22;
			this.CallUpButton.Text = "TaskView.CallUp";
			this.CallUpButton.UseVisualStyleBackColor = true;
			this.CallUpButton.Click += new System.EventHandler(this.CallUpButton_Click);
			// 
			// UpdateButton
			// 
			this.LocalizationProvider.SetLocalizationKey(this.UpdateButton, "TaskView.Update");
			this.UpdateButton.Location = new System.Drawing.Point(385, 3);
			this.UpdateButton.Name = "UpdateButton";
			this.UpdateButton.Size = new System.Drawing.Size(95, 23);
			this.UpdateButton.TabIndex = 23;
			this.UpdateButton.Text = "TaskView.Update";
			this.UpdateButton.UseVisualStyleBackColor = true;
			this.UpdateButton.Click += new System.EventHandler(this.UpdateButton_Click);
			// 
			// TemplatePanel
			// 
			this.TemplatePanel.Controls.Add(this.TemplateLabel);
			this.TemplatePanel.Controls.Add(this.TemplateDropDown);
			this.TemplatePanel.Location = new System.Drawing.Point(13, 13);
			this.TemplatePanel.Name = "TemplatePanel";
			this.TemplatePanel.Size = new System.Drawing.Size(490, 30);
			this.TemplatePanel.TabIndex = 0;
			// 
			// FieldsPanel
			// 
			this.FieldsPanel.Controls.Add(this.TitleLabel);
			this.FieldsPanel.Controls.Add(this.TitleTextBox);
			this.FieldsPanel.Controls.Add(this.TaskFormLabel);
			this.FieldsPanel.Controls.Add(this.TaskFormDropDown);
			this.FieldsPanel.Controls.Add(this.DepartmentLabel);
			this.FieldsPanel.Controls.Add(this.DepartmentDropDown);
			this.FieldsPanel.Controls.Add(this.TaskTypeLabel);
			this.FieldsPanel.Controls.Add(this.TaskTypeDropDown);
			this.FieldsPanel.Controls.Add(this.TaskTypeVariantLabel);
			this.FieldsPanel.Controls.Add(this.TaskTypeVariantDropDown);
			this.FieldsPanel.Controls.Add(this.StartDateTimeLabel);
			this.FieldsPanel.Controls.Add(this.StartDateTimePicker);
			this.FieldsPanel.Controls.Add(this.EndDateTimeLabel);
			this.FieldsPanel.Controls.Add(this.EndDateTimePicker);
			this.FieldsPanel.Controls.Add(this.TaskConductLabel);
			this.FieldsPanel.Controls.Add(this.TaskConductDropDown);
			this.FieldsPanel.Location = new System.Drawing.Point(13, 49);
			this.FieldsPanel.Name = "FieldsPanel";
			this.FieldsPanel.Size = new System.Drawing.Size(490, 240);
			this.FieldsPanel.TabIndex = 1;
			// 
			// PhoneConductPanel
			// 
			this.PhoneConductPanel.Controls.Add(this.ResponsibleCaseworkerLabel);
			this.PhoneConductPanel.Controls.Add(this.ResponsibleCaseworkerDropDown);
			this.PhoneConductPanel.Controls.Add(this.ResponsibleCaseworkerPhoneLabel);
			this.PhoneConductPanel.Controls.Add(this.ResponsibleCaseworkerPhoneTextBox);
			this.PhoneConductPanel.Controls.Add(this.CitizenCallsCaseworkerCheckBox);
			this.PhoneConductPanel.Location = new System.Drawing.Point(13, 295);
			this.PhoneConductPanel.Name = "PhoneConductPanel";
			this.PhoneConductPanel.Size = new System.Drawing.Size(490, 84);
			this.PhoneConductPanel.TabIndex = 2;
			// 
			// VideoConductPanel
			// 
			this.VideoConductPanel.Controls.Add(this.VideoConferenceTypeLabel);
			this.VideoConductPanel.Controls.Add(this.VideoConferenceTypeDropDown);
			this.VideoConductPanel.Controls.Add(this.VideoConferenceMeetingLinkLabel);
			this.VideoConductPanel.Controls.Add(this.VideoConferenceMeetingLinkTextBox);
			this.VideoConductPanel.Location = new System.Drawing.Point(13, 385);
			this.VideoConductPanel.Name = "VideoConductPanel";
			this.VideoConductPanel.Size = new System.Drawing.Size(490, 58);
			this.VideoConductPanel.TabIndex = 3;
			// 
			// ParticipantsPanel
			// 
			this.ParticipantsPanel.Controls.Add(this.ToButton);
			this.ParticipantsPanel.Controls.Add(this.ParticipantsTextBox);
			this.ParticipantsPanel.Location = new System.Drawing.Point(13, 449);
			this.ParticipantsPanel.Name = "ParticipantsPanel";
			this.ParticipantsPanel.Size = new System.Drawing.Size(490, 62);
			this.ParticipantsPanel.TabIndex = 4;
			// 
			// HardwareResourcesPanel
			// 
			this.HardwareResourcesPanel.Controls.Add(this.HardwareResourcesLabel);
			this.HardwareResourcesPanel.Controls.Add(this.HardwareResourcesListBox);
			this.HardwareResourcesPanel.Location = new System.Drawing.Point(13, 517);
			this.HardwareResourcesPanel.Name = "HardwareResourcesPanel";
			this.HardwareResourcesPanel.Size = new System.Drawing.Size(490, 92);
			this.HardwareResourcesPanel.TabIndex = 5;
			// 
			// DescriptionPanel
			// 
			this.DescriptionPanel.Controls.Add(this.DescriptionLabel);
			this.DescriptionPanel.Controls.Add(this.DescriptionTextBox);
			this.DescriptionPanel.Location = new System.Drawing.Point(13, 615);
			this.DescriptionPanel.Name = "DescriptionPanel";
			this.DescriptionPanel.Size = new System.Drawing.Size(490, 92);
			this.DescriptionPanel.TabIndex = 6;
			// 
			// ButtonsPanel
			// 
			this.ButtonsPanel.Controls.Add(this.ReserveButton);
			this.ButtonsPanel.Controls.Add(this.CreateButton);
			this.ButtonsPanel.Controls.Add(this.CallUpButton);
			this.ButtonsPanel.Controls.Add(this.UpdateButton);
			this.ButtonsPanel.Location = new System.Drawing.Point(13, 713);
			this.ButtonsPanel.Name = "ButtonsPanel";
			this.ButtonsPanel.Size = new System.Drawing.Size(490, 30);
			this.ButtonsPanel.TabIndex = 7;
			// 
			// ContentFlowLayoutPanel
			// 
			this.ContentFlowLayoutPanel.AutoScroll = true;
			this.ContentFlowLayoutPanel.Controls.Add(this.TemplatePanel);
			this.ContentFlowLayoutPanel.Controls.Add(this.FieldsPanel);
			this.ContentFlowLayoutPanel.Controls.Add(this.PhoneConductPanel);
			this.ContentFlowLayoutPanel.Controls.Add(this.VideoConductPanel);
			this.ContentFlowLayoutPanel.Controls.Add(this.ParticipantsPanel);
			this.ContentFlowLayoutPanel.Controls.Add(this.HardwareResourcesPanel);
			this.ContentFlowLayoutPanel.Controls.Add(this.DescriptionPanel);
			this.ContentFlowLayoutPanel.Controls.Add(this.ButtonsPanel);
			this.ContentFlowLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ContentFlowLayoutPanel.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
			this.ContentFlowLayoutPanel.Location = new System.Drawing.Point(0, 0);
			this.ContentFlowLayoutPanel.Name = "ContentFlowLayoutPanel";
			this.ContentFlowLayoutPanel.Padding = new System.Windows.Forms.Padding(10);
			this.ContentFlowLayoutPanel.Size = new System.Drawing.Size(524, 761);
			this.ContentFlowLayoutPanel.TabIndex = 0;
			this.ContentFlowLayoutPanel.WrapContents = false;
			// 
			// TaskForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.SystemColors.Window;
			this.ClientSize = new System.Drawing.Size(524, 761);
			this.Controls.Add(this.ContentFlowLayoutPanel);
			this.LocalizationProvider.SetLocalizationKey(this, "TaskView.CreateHeader");
			this.MinimumSize = new System.Drawing.Size(540, 400);
			this.Name = "TaskForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "TaskView.CreateHeader";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.TaskForm_FormClosing);
			this.ContentFlowLayoutPanel.ResumeLayout(false);
			this.ContentFlowLayoutPanel.PerformLayout();
			this.TemplatePanel.ResumeLayout(false);
			this.TemplatePanel.PerformLayout();
			this.FieldsPanel.ResumeLayout(false);
			this.FieldsPanel.PerformLayout();
			this.PhoneConductPanel.ResumeLayout(false);
			this.PhoneConductPanel.PerformLayout();
			this.VideoConductPanel.ResumeLayout(false);
			this.VideoConductPanel.PerformLayout();
			this.ParticipantsPanel.ResumeLayout(false);
			this.ParticipantsPanel.PerformLayout();
			this.HardwareResourcesPanel.ResumeLayout(false);
			this.HardwareResourcesPanel.PerformLayout();
			this.DescriptionPanel.ResumeLayout(false);
			this.DescriptionPanel.PerformLayout();
			this.ButtonsPanel.ResumeLayout(false);
			this.ButtonsPanel.PerformLayout();
			this.ResumeLayout(false);

		}

		#endregion

		private System.Windows.Forms.FlowLayoutPanel ContentFlowLayoutPanel;
		private ExtenderProviders.LocalizationExtenderProvider LocalizationProvider;
		private System.Windows.Forms.Label TemplateLabel;
		private DropDownListCombobox TemplateDropDown;
		private System.Windows.Forms.Label TitleLabel;
		private System.Windows.Forms.TextBox TitleTextBox;
		private System.Windows.Forms.Label TaskFormLabel;
		private DropDownListCombobox TaskFormDropDown;
		private System.Windows.Forms.Label DepartmentLabel;
		private DropDownListCombobox DepartmentDropDown;
		private System.Windows.Forms.Label TaskTypeLabel;
		private DropDownListCombobox TaskTypeDropDown;
		private System.Windows.Forms.Label TaskTypeVariantLabel;
		private DropDownListCombobox TaskTypeVariantDropDown;
		private System.Windows.Forms.Label StartDateTimeLabel;
		private System.Windows.Forms.DateTimePicker StartDateTimePicker;
		private System.Windows.Forms.Label EndDateTimeLabel;
		private System.Windows.Forms.DateTimePicker EndDateTimePicker;
		private System.Windows.Forms.Label TaskConductLabel;
		private DropDownListCombobox TaskConductDropDown;
		private System.Windows.Forms.Label ResponsibleCaseworkerLabel;
		private DropDownListCombobox ResponsibleCaseworkerDropDown;
		private System.Windows.Forms.Label ResponsibleCaseworkerPhoneLabel;
		private System.Windows.Forms.TextBox ResponsibleCaseworkerPhoneTextBox;
		private System.Windows.Forms.CheckBox CitizenCallsCaseworkerCheckBox;
		private System.Windows.Forms.Label VideoConferenceTypeLabel;
		private DropDownListCombobox VideoConferenceTypeDropDown;
		private System.Windows.Forms.Label VideoConferenceMeetingLinkLabel;
		private System.Windows.Forms.TextBox VideoConferenceMeetingLinkTextBox;
		private System.Windows.Forms.Button ToButton;
		private System.Windows.Forms.TextBox ParticipantsTextBox;
		private System.Windows.Forms.Label HardwareResourcesLabel;
		private System.Windows.Forms.CheckedListBox HardwareResourcesListBox;
		private System.Windows.Forms.Label DescriptionLabel;
		private System.Windows.Forms.TextBox DescriptionTextBox;
		private System.Windows.Forms.Button ReserveButton;
		private System.Windows.Forms.Button CreateButton;
		private System.Windows.Forms.Button CallUpButton;
		private System.Windows.Forms.Button UpdateButton;
		private System.Windows.Forms.Panel TemplatePanel;
		private System.Windows.Forms.Panel FieldsPanel;
		private System.Windows.Forms.Panel PhoneConductPanel;
		private System.Windows.Forms.Panel VideoConductPanel;
		private System.Windows.Forms.Panel ParticipantsPanel;
		private System.Windows.Forms.Panel HardwareResourcesPanel;
		private System.Windows.Forms.Panel DescriptionPanel;
		private System.Windows.Forms.Panel ButtonsPanel;
	}
}
