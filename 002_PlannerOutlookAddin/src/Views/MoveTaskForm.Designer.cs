namespace Planner.OutlookAddin.Views
{
	partial class MoveTaskForm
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
			this.HeaderLabel = new System.Windows.Forms.Label();
			this.ContentFlowLayoutPanel = new System.Windows.Forms.FlowLayoutPanel();
			this.TimePanel = new System.Windows.Forms.Panel();
			this.OldStartEndTimeLabel = new System.Windows.Forms.Label();
			this.OldStartEndTimeValueLabel = new System.Windows.Forms.Label();
			this.NewStartEndTimeLabel = new System.Windows.Forms.Label();
			this.NewStartEndTimeValueLabel = new System.Windows.Forms.Label();
			this.NewTimeNotAvailableWarning = new System.Windows.Forms.Label();
			this.NotePanel = new System.Windows.Forms.Panel();
			this.NoteTextBox = new System.Windows.Forms.TextBox();
			this.AddNoteLabel = new System.Windows.Forms.Label();
			this.CommuncationUserControl = new Planner.OutlookAddin.UserControls.CommunicationSelectorUserControl();
			this.ButtonsPanel = new System.Windows.Forms.Panel();
			this.MoveButton = new System.Windows.Forms.Button();
			this.CancelDialogButton = new System.Windows.Forms.Button();
			this.LocalizationProvider = new ExtenderProviders.LocalizationExtenderProvider();
			this.ContentFlowLayoutPanel.SuspendLayout();
			this.TimePanel.SuspendLayout();
			this.NotePanel.SuspendLayout();
			this.ButtonsPanel.SuspendLayout();
			this.SuspendLayout();
			// 
			// HeaderLabel
			// 
			this.HeaderLabel.AutoSize = true;
			this.ContentFlowLayoutPanel.SetFlowBreak(this.HeaderLabel, true);
			this.HeaderLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LocalizationProvider.SetLocalizationKey(this.HeaderLabel, "MoveTaskForm.Header");
			this.HeaderLabel.Location = new System.Drawing.Point(13, 10);
			this.HeaderLabel.Name = "HeaderLabel";
			this.HeaderLabel.Size = new System.Drawing.Size(207, 20);
			this.HeaderLabel.TabIndex = 0;
			this.HeaderLabel.Text = "MoveTaskForm.Header";
			// 
			// TimePanel
			// 
			this.TimePanel.Controls.Add(this.OldStartEndTimeLabel);
			this.TimePanel.Controls.Add(this.OldStartEndTimeValueLabel);
			this.TimePanel.Controls.Add(this.NewStartEndTimeLabel);
			this.TimePanel.Controls.Add(this.NewStartEndTimeValueLabel);
			this.ContentFlowLayoutPanel.SetFlowBreak(this.TimePanel, true);
			this.TimePanel.Location = new System.Drawing.Point(13, 33);
			this.TimePanel.Name = "TimePanel";
			this.TimePanel.Size = new System.Drawing.Size(408, 46);
			this.TimePanel.TabIndex = 1;
			// 
			// OldStartEndTimeLabel
			// 
			this.LocalizationProvider.SetLocalizationKey(this.OldStartEndTimeLabel, "MoveTaskForm.OldTime");
			this.OldStartEndTimeLabel.Location = new System.Drawing.Point(1, 5);
			this.OldStartEndTimeLabel.Name = "OldStartEndTimeLabel";
			this.OldStartEndTimeLabel.Size = new System.Drawing.Size(95, 13);
			this.OldStartEndTimeLabel.TabIndex = 0;
			this.OldStartEndTimeLabel.Text = "MoveTaskForm.OldTime";
			// 
			// OldStartEndTimeValueLabel
			// 
			this.OldStartEndTimeValueLabel.AutoSize = true;
			this.OldStartEndTimeValueLabel.Location = new System.Drawing.Point(101, 5);
			this.OldStartEndTimeValueLabel.Name = "OldStartEndTimeValueLabel";
			this.OldStartEndTimeValueLabel.Size = new System.Drawing.Size(0, 13);
			this.OldStartEndTimeValueLabel.TabIndex = 1;
			// 
			// NewStartEndTimeLabel
			// 
			this.LocalizationProvider.SetLocalizationKey(this.NewStartEndTimeLabel, "MoveTaskForm.NewTime");
			this.NewStartEndTimeLabel.Location = new System.Drawing.Point(1, 27);
			this.NewStartEndTimeLabel.Name = "NewStartEndTimeLabel";
			this.NewStartEndTimeLabel.Size = new System.Drawing.Size(95, 13);
			this.NewStartEndTimeLabel.TabIndex = 2;
			this.NewStartEndTimeLabel.Text = "MoveTaskForm.NewTime";
			// 
			// NewStartEndTimeValueLabel
			// 
			this.NewStartEndTimeValueLabel.AutoSize = true;
			this.NewStartEndTimeValueLabel.Location = new System.Drawing.Point(101, 27);
			this.NewStartEndTimeValueLabel.Name = "NewStartEndTimeValueLabel";
			this.NewStartEndTimeValueLabel.Size = new System.Drawing.Size(0, 13);
			this.NewStartEndTimeValueLabel.TabIndex = 3;
			// 
			// NewTimeNotAvailableWarning
			// 
			this.NewTimeNotAvailableWarning.AutoSize = true;
			this.ContentFlowLayoutPanel.SetFlowBreak(this.NewTimeNotAvailableWarning, true);
			this.NewTimeNotAvailableWarning.ForeColor = System.Drawing.Color.DarkRed;
			this.LocalizationProvider.SetLocalizationKey(this.NewTimeNotAvailableWarning, "MoveTaskForm.NewTimeNotAvailableWarning");
			this.NewTimeNotAvailableWarning.Location = new System.Drawing.Point(13, 85);
			this.NewTimeNotAvailableWarning.Margin = new System.Windows.Forms.Padding(3);
			this.NewTimeNotAvailableWarning.MaximumSize = new System.Drawing.Size(388, 0);
			this.NewTimeNotAvailableWarning.Name = "NewTimeNotAvailableWarning";
			this.NewTimeNotAvailableWarning.Size = new System.Drawing.Size(215, 13);
			this.NewTimeNotAvailableWarning.TabIndex = 2;
			this.NewTimeNotAvailableWarning.Text = "MoveTaskForm.NewTimeNotAvailableWarning";
			this.NewTimeNotAvailableWarning.Visible = false;
			// 
			// NotePanel
			// 
			this.NotePanel.Controls.Add(this.NoteTextBox);
			this.NotePanel.Controls.Add(this.AddNoteLabel);
			this.NotePanel.Location = new System.Drawing.Point(13, 104);
			this.NotePanel.Name = "NotePanel";
			this.NotePanel.Size = new System.Drawing.Size(407, 121);
			this.NotePanel.TabIndex = 3;
			// 
			// NoteTextBox
			// 
			this.NoteTextBox.Location = new System.Drawing.Point(101, 14);
			this.NoteTextBox.Multiline = true;
			this.NoteTextBox.Name = "NoteTextBox";
			this.NoteTextBox.Size = new System.Drawing.Size(299, 100);
			this.NoteTextBox.TabIndex = 5;
			// 
			// AddNoteLabel
			// 
			this.LocalizationProvider.SetLocalizationKey(this.AddNoteLabel, "CancelTaskForm.AddNote");
			this.AddNoteLabel.Location = new System.Drawing.Point(1, 17);
			this.AddNoteLabel.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
			this.AddNoteLabel.Name = "AddNoteLabel";
			this.AddNoteLabel.Size = new System.Drawing.Size(90, 26);
			this.AddNoteLabel.TabIndex = 4;
			this.AddNoteLabel.Text = "CancelTaskForm.AddNote";
			// 
			// CommuncationUserControl
			// 
			this.ContentFlowLayoutPanel.SetFlowBreak(this.CommuncationUserControl, true);
			this.CommuncationUserControl.IsDisabled = false;
			this.CommuncationUserControl.Location = new System.Drawing.Point(13, 231);
			this.CommuncationUserControl.Name = "CommuncationUserControl";
			this.CommuncationUserControl.ShouldInformCaseworkerByEmail = false;
			this.CommuncationUserControl.ShouldInformCaseworkerByTextMessage = false;
			this.CommuncationUserControl.ShouldInformCitizenByEmail = false;
			this.CommuncationUserControl.ShouldInformCitizenByLetter = false;
			this.CommuncationUserControl.ShouldInformCitizenByTextMessage = false;
			this.CommuncationUserControl.Size = new System.Drawing.Size(385, 122);
			this.CommuncationUserControl.TabIndex = 6;
			// 
			// ButtonsPanel
			// 
			this.ButtonsPanel.Controls.Add(this.MoveButton);
			this.ButtonsPanel.Controls.Add(this.CancelDialogButton);
			this.ContentFlowLayoutPanel.SetFlowBreak(this.ButtonsPanel, true);
			this.ButtonsPanel.Location = new System.Drawing.Point(13, 359);
			this.ButtonsPanel.Name = "ButtonsPanel";
			this.ButtonsPanel.Size = new System.Drawing.Size(407, 29);
			this.ButtonsPanel.TabIndex = 7;
			// 
			// MoveButton
			// 
			this.LocalizationProvider.SetLocalizationKey(this.MoveButton, "MoveTaskForm.MoveTask");
			this.MoveButton.Location = new System.Drawing.Point(248, 3);
			this.MoveButton.Name = "MoveButton";
			this.MoveButton.Size = new System.Drawing.Size(75, 23);
			this.MoveButton.TabIndex = 7;
			this.MoveButton.Text = "MoveTaskForm.MoveTask";
			this.MoveButton.UseVisualStyleBackColor = true;
			this.MoveButton.Click += new System.EventHandler(this.MoveButton_Click);
			// 
			// CancelDialogButton
			// 
			this.LocalizationProvider.SetLocalizationKey(this.CancelDialogButton, "General.Cancel");
			this.CancelDialogButton.Location = new System.Drawing.Point(329, 3);
			this.CancelDialogButton.Name = "CancelDialogButton";
			this.CancelDialogButton.Size = new System.Drawing.Size(75, 23);
			this.CancelDialogButton.TabIndex = 8;
			this.CancelDialogButton.Text = "General.Cancel";
			this.CancelDialogButton.UseVisualStyleBackColor = true;
			this.CancelDialogButton.Click += new System.EventHandler(this.CancelButton_Click);
			// 
			// ContentFlowLayoutPanel
			// 
			this.ContentFlowLayoutPanel.Controls.Add(this.HeaderLabel);
			this.ContentFlowLayoutPanel.Controls.Add(this.TimePanel);
			this.ContentFlowLayoutPanel.Controls.Add(this.NewTimeNotAvailableWarning);
			this.ContentFlowLayoutPanel.Controls.Add(this.NotePanel);
			this.ContentFlowLayoutPanel.Controls.Add(this.CommuncationUserControl);
			this.ContentFlowLayoutPanel.Controls.Add(this.ButtonsPanel);
			this.ContentFlowLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ContentFlowLayoutPanel.Location = new System.Drawing.Point(0, 0);
			this.ContentFlowLayoutPanel.Name = "ContentFlowLayoutPanel";
			this.ContentFlowLayoutPanel.Padding = new System.Windows.Forms.Padding(10);
			this.ContentFlowLayoutPanel.Size = new System.Drawing.Size(434, 411);
			this.ContentFlowLayoutPanel.TabIndex = 9;
			// 
			// MoveTaskForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoSize = true;
			this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
			this.BackColor = System.Drawing.SystemColors.Window;
			this.ClientSize = new System.Drawing.Size(434, 411);
			this.Controls.Add(this.ContentFlowLayoutPanel);
			this.LocalizationProvider.SetLocalizationKey(this, "MoveTaskForm.Header");
			this.MinimumSize = new System.Drawing.Size(450, 450);
			this.Name = "MoveTaskForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "MoveTaskForm.Header";
			this.ContentFlowLayoutPanel.ResumeLayout(false);
			this.ContentFlowLayoutPanel.PerformLayout();
			this.TimePanel.ResumeLayout(false);
			this.TimePanel.PerformLayout();
			this.NotePanel.ResumeLayout(false);
			this.NotePanel.PerformLayout();
			this.ButtonsPanel.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		#endregion

		private System.Windows.Forms.Label HeaderLabel;
		private System.Windows.Forms.FlowLayoutPanel ContentFlowLayoutPanel;
		private System.Windows.Forms.Panel TimePanel;
		private System.Windows.Forms.Label OldStartEndTimeLabel;
		private System.Windows.Forms.Label OldStartEndTimeValueLabel;
		private System.Windows.Forms.Label NewStartEndTimeLabel;
		private System.Windows.Forms.Label NewStartEndTimeValueLabel;
		private System.Windows.Forms.Label NewTimeNotAvailableWarning;
		private System.Windows.Forms.Panel NotePanel;
		private System.Windows.Forms.TextBox NoteTextBox;
		private System.Windows.Forms.Label AddNoteLabel;
		private UserControls.CommunicationSelectorUserControl CommuncationUserControl;
		private System.Windows.Forms.Panel ButtonsPanel;
		private System.Windows.Forms.Button MoveButton;
		private System.Windows.Forms.Button CancelDialogButton;
		private ExtenderProviders.LocalizationExtenderProvider LocalizationProvider;
	}
}
