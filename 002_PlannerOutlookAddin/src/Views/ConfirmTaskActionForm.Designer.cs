using Planner.OutlookAddin.Controls;
using Planner.OutlookAddin.UserControls;

namespace Planner.OutlookAddin.Views
{
	partial class ConfirmTaskActionForm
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ConfirmTaskActionForm));
			this.HeaderLabel = new System.Windows.Forms.Label();
			this.CancelButton = new System.Windows.Forms.Button();
			this.ConfirmButton = new System.Windows.Forms.Button();
			this.InterviewDeadlineWarning = new System.Windows.Forms.Label();
			this.ContentFlowLayoutPanel = new System.Windows.Forms.FlowLayoutPanel();
			this.CancelationCausePanel = new System.Windows.Forms.Panel();
			this.CancelationCauseDropDown = new DropDownListCombobox();
			this.CancelationCauseLabel = new System.Windows.Forms.Label();
			this.NotePanel = new System.Windows.Forms.Panel();
			this.NoteTextBox = new System.Windows.Forms.TextBox();
			this.AddNoteLabel = new System.Windows.Forms.Label();
			this.CommuncationUserControl = new Planner.OutlookAddin.UserControls.CommunicationSelectorUserControl();
			this.ButtonsPanel = new System.Windows.Forms.Panel();
			this.LocalizationProvider = new ExtenderProviders.LocalizationExtenderProvider();
			this.ContentFlowLayoutPanel.SuspendLayout();
			this.CancelationCausePanel.SuspendLayout();
			this.NotePanel.SuspendLayout();
			this.ButtonsPanel.SuspendLayout();
			this.SuspendLayout();
			// 
			// HeaderLabel
			// 
			this.HeaderLabel.AutoSize = true;
			this.ContentFlowLayoutPanel.SetFlowBreak(this.HeaderLabel, true);
			this.HeaderLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LocalizationProvider.SetLocalizationKey(this.HeaderLabel, "CancelTaskForm.Header");
			this.HeaderLabel.Location = new System.Drawing.Point(13, 10);
			this.HeaderLabel.Name = "HeaderLabel";
			this.HeaderLabel.Size = new System.Drawing.Size(207, 20);
			this.HeaderLabel.TabIndex = 0;
			this.HeaderLabel.Text = "CancelTaskForm.Header";
			// 
			// CancelButton
			// 
			this.LocalizationProvider.SetLocalizationKey(this.CancelButton, "General.Cancel");
			this.CancelButton.Location = new System.Drawing.Point(329, 3);
			this.CancelButton.Name = "CancelButton";
			this.CancelButton.Size = new System.Drawing.Size(75, 23);
			this.CancelButton.TabIndex = 6;
			this.CancelButton.Text = "General.Cancel";
			this.CancelButton.UseVisualStyleBackColor = true;
			this.CancelButton.Click += new System.EventHandler(this.CancelButton_Click);
			// 
			// ConfirmButton
			// 
			this.LocalizationProvider.SetLocalizationKey(this.ConfirmButton, "CancelTaskForm.CancelTask");
			this.ConfirmButton.Location = new System.Drawing.Point(248, 3);
			this.ConfirmButton.Name = "ConfirmButton";
			this.ConfirmButton.Size = new System.Drawing.Size(75, 23);
			this.ConfirmButton.TabIndex = 7;
			this.ConfirmButton.Text = "CancelTaskForm.CancelTask";
			this.ConfirmButton.UseVisualStyleBackColor = true;
			this.ConfirmButton.Click += new System.EventHandler(this.ConfirmButton_Click);
			// 
			// InterviewDeadlineWarning
			// 
			this.InterviewDeadlineWarning.AutoSize = true;
			this.ContentFlowLayoutPanel.SetFlowBreak(this.InterviewDeadlineWarning, true);
			this.LocalizationProvider.SetLocalizationKey(this.InterviewDeadlineWarning, "CancelTaskForm.InterviewDeadlineWarning");
			this.InterviewDeadlineWarning.Location = new System.Drawing.Point(13, 33);
			this.InterviewDeadlineWarning.Margin = new System.Windows.Forms.Padding(3);
			this.InterviewDeadlineWarning.MaximumSize = new System.Drawing.Size(388, 0);
			this.InterviewDeadlineWarning.Name = "InterviewDeadlineWarning";
			this.InterviewDeadlineWarning.Size = new System.Drawing.Size(215, 13);
			this.InterviewDeadlineWarning.TabIndex = 8;
			this.InterviewDeadlineWarning.Text = "CancelTaskForm.InterviewDeadlineWarning";
			// 
			// ContentFlowLayoutPanel
			// 
			this.ContentFlowLayoutPanel.Controls.Add(this.HeaderLabel);
			this.ContentFlowLayoutPanel.Controls.Add(this.InterviewDeadlineWarning);
			this.ContentFlowLayoutPanel.Controls.Add(this.CancelationCausePanel);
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
			// CancelationCausePanel
			// 
			this.CancelationCausePanel.Controls.Add(this.CancelationCauseDropDown);
			this.CancelationCausePanel.Controls.Add(this.CancelationCauseLabel);
			this.CancelationCausePanel.Location = new System.Drawing.Point(13, 52);
			this.CancelationCausePanel.Name = "CancelationCausePanel";
			this.CancelationCausePanel.Size = new System.Drawing.Size(408, 36);
			this.CancelationCausePanel.TabIndex = 12;
			// 
			// CancelationCauseDropDown
			// 
			this.CancelationCauseDropDown.AllowMultiselect = false;
			this.CancelationCauseDropDown.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.CancelationCauseDropDown.DisabledText = null;
			this.CancelationCauseDropDown.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.CancelationCauseDropDown.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.CancelationCauseDropDown.FormattingEnabled = true;
			this.CancelationCauseDropDown.Location = new System.Drawing.Point(101, 7);
			this.CancelationCauseDropDown.Name = "CancelationCauseDropDown";
			this.CancelationCauseDropDown.SelectedIndexes = ((System.Collections.Generic.List<int>)(resources.GetObject("CancelationCauseDropDown.SelectedIndexes")));
			this.CancelationCauseDropDown.Size = new System.Drawing.Size(299, 21);
			this.CancelationCauseDropDown.StandardValue = null;
			this.CancelationCauseDropDown.TabIndex = 4;
			// 
			// CancelationCauseLabel
			// 
			this.CancelationCauseLabel.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.CancelationCauseLabel.AutoSize = true;
			this.LocalizationProvider.SetLocalizationKey(this.CancelationCauseLabel, "ConfirmTaskForm.CancellationCause");
			this.CancelationCauseLabel.Location = new System.Drawing.Point(2, 11);
			this.CancelationCauseLabel.Margin = new System.Windows.Forms.Padding(0);
			this.CancelationCauseLabel.Name = "CancelationCauseLabel";
			this.CancelationCauseLabel.Size = new System.Drawing.Size(180, 13);
			this.CancelationCauseLabel.TabIndex = 3;
			this.CancelationCauseLabel.Text = "ConfirmTaskForm.CancellationCause";
			// 
			// NotePanel
			// 
			this.NotePanel.Controls.Add(this.NoteTextBox);
			this.NotePanel.Controls.Add(this.AddNoteLabel);
			this.NotePanel.Location = new System.Drawing.Point(13, 94);
			this.NotePanel.Name = "NotePanel";
			this.NotePanel.Size = new System.Drawing.Size(407, 121);
			this.NotePanel.TabIndex = 13;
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
			this.CommuncationUserControl.Location = new System.Drawing.Point(13, 221);
			this.CommuncationUserControl.Name = "CommuncationUserControl";
			this.CommuncationUserControl.ShouldInformCaseworkerByEmail = false;
			this.CommuncationUserControl.ShouldInformCaseworkerByTextMessage = false;
			this.CommuncationUserControl.ShouldInformCitizenByEmail = false;
			this.CommuncationUserControl.ShouldInformCitizenByLetter = false;
			this.CommuncationUserControl.ShouldInformCitizenByTextMessage = false;
			this.CommuncationUserControl.Size = new System.Drawing.Size(385, 122);
			this.CommuncationUserControl.TabIndex = 5;
			// 
			// ButtonsPanel
			// 
			this.ButtonsPanel.Controls.Add(this.ConfirmButton);
			this.ButtonsPanel.Controls.Add(this.CancelButton);
			this.ContentFlowLayoutPanel.SetFlowBreak(this.ButtonsPanel, true);
			this.ButtonsPanel.Location = new System.Drawing.Point(13, 349);
			this.ButtonsPanel.Name = "ButtonsPanel";
			this.ButtonsPanel.Size = new System.Drawing.Size(407, 29);
			this.ButtonsPanel.TabIndex = 10;
			// 
			// ConfirmTaskActionForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoSize = true;
			this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
			this.BackColor = System.Drawing.SystemColors.Window;
			this.ClientSize = new System.Drawing.Size(434, 411);
			this.Controls.Add(this.ContentFlowLayoutPanel);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.LocalizationProvider.SetLocalizationKey(this, "ConfirmTaskActionView.Header");
			this.MinimumSize = new System.Drawing.Size(450, 450);
			this.Name = "ConfirmTaskActionForm";
			this.Text = "ConfirmTaskActionView.Header";
			this.ContentFlowLayoutPanel.ResumeLayout(false);
			this.ContentFlowLayoutPanel.PerformLayout();
			this.CancelationCausePanel.ResumeLayout(false);
			this.CancelationCausePanel.PerformLayout();
			this.NotePanel.ResumeLayout(false);
			this.NotePanel.PerformLayout();
			this.ButtonsPanel.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		#endregion

		private System.Windows.Forms.Label HeaderLabel;
		private UserControls.CommunicationSelectorUserControl CommuncationUserControl;
		private System.Windows.Forms.Button CancelButton;
		private System.Windows.Forms.Button ConfirmButton;
		private System.Windows.Forms.Label InterviewDeadlineWarning;
		private System.Windows.Forms.FlowLayoutPanel ContentFlowLayoutPanel;
		private System.Windows.Forms.Panel ButtonsPanel;
		private ExtenderProviders.LocalizationExtenderProvider LocalizationProvider;
		private System.Windows.Forms.Panel CancelationCausePanel;
		private DropDownListCombobox CancelationCauseDropDown;
		private System.Windows.Forms.Label CancelationCauseLabel;
		private System.Windows.Forms.Panel NotePanel;
		private System.Windows.Forms.TextBox NoteTextBox;
		private System.Windows.Forms.Label AddNoteLabel;
	}
}
