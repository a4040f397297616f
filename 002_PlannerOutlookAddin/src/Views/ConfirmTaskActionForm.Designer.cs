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
			this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
			this.CancelationCausePanel = new System.Windows.Forms.Panel();
			this.CancelationCauseDropDown = new DropDownListCombobox();
			this.CancelationCauseLabel = new System.Windows.Forms.Label();
			this.panel3 = new System.Windows.Forms.Panel();
			this.NoteTextBox = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.CommuncationUserControl = new Planner.OutlookAddin.UserControls.CommunicationSelectorUserControl();
			this.panel1 = new System.Windows.Forms.Panel();
			this.LocalizationProvider = new ExtenderProviders.LocalizationExtenderProvider();
			this.flowLayoutPanel1.SuspendLayout();
			this.CancelationCausePanel.SuspendLayout();
			this.panel3.SuspendLayout();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// HeaderLabel
			// 
			this.HeaderLabel.AutoSize = true;
			this.flowLayoutPanel1.SetFlowBreak(this.HeaderLabel, true);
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
			this.flowLayoutPanel1.SetFlowBreak(this.InterviewDeadlineWarning, true);
			this.LocalizationProvider.SetLocalizationKey(this.InterviewDeadlineWarning, "CancelTaskForm.InterviewDeadlineWarning");
			this.InterviewDeadlineWarning.Location = new System.Drawing.Point(13, 33);
			this.InterviewDeadlineWarning.Margin = new System.Windows.Forms.Padding(3);
			this.InterviewDeadlineWarning.MaximumSize = new System.Drawing.Size(388, 0);
			this.InterviewDeadlineWarning.Name = "InterviewDeadlineWarning";
			this.InterviewDeadlineWarning.Size = new System.Drawing.Size(215, 13);
			this.InterviewDeadlineWarning.TabIndex = 8;
			this.InterviewDeadlineWarning.Text = "CancelTaskForm.InterviewDeadlineWarning";
			// 
			// flowLayoutPanel1
			// 
			this.flowLayoutPanel1.Controls.Add(this.HeaderLabel);
			this.flowLayoutPanel1.Controls.Add(this.InterviewDeadlineWarning);
			this.flowLayoutPanel1.Controls.Add(this.CancelationCausePanel);
			this.flowLayoutPanel1.Controls.Add(this.panel3);
			this.flowLayoutPanel1.Controls.Add(this.CommuncationUserControl);
			this.flowLayoutPanel1.Controls.Add(this.panel1);
			this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
			this.flowLayoutPanel1.Name = "flowLayoutPanel1";
			this.flowLayoutPanel1.Padding = new System.Windows.Forms.Padding(10);
			this.flowLayoutPanel1.Size = new System.Drawing.Size(434, 411);
			this.flowLayoutPanel1.TabIndex = 9;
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
			// panel3
			// 
			this.panel3.Controls.Add(this.NoteTextBox);
			this.panel3.Controls.Add(this.label2);
			this.panel3.Location = new System.Drawing.Point(13, 94);
			this.panel3.Name = "panel3";
			this.panel3.Size = new System.Drawing.Size(407, 121);
			this.panel3.TabIndex = 13;
			// 
			// NoteTextBox
			// 
			this.NoteTextBox.Location = new System.Drawing.Point(101, 14);
			this.NoteTextBox.Multiline = true;
			this.NoteTextBox.Name = "NoteTextBox";
			this.NoteTextBox.Size = new System.Drawing.Size(299, 100);
			this.NoteTextBox.TabIndex = 5;
			// 
			// label2
			// 
			this.LocalizationProvider.SetLocalizationKey(this.label2, "CancelTaskForm.AddNote");
			this.label2.Location = new System.Drawing.Point(1, 17);
			this.label2.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(90, 26);
			this.label2.TabIndex = 4;
			this.label2.Text = "CancelTaskForm.AddNote";
			// 
			// CommuncationUserControl
			// 
			this.flowLayoutPanel1.SetFlowBreak(this.CommuncationUserControl, true);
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
			// panel1
			// 
			this.panel1.Controls.Add(this.ConfirmButton);
			this.panel1.Controls.Add(this.CancelButton);
			this.flowLayoutPanel1.SetFlowBreak(this.panel1, true);
			this.panel1.Location = new System.Drawing.Point(13, 349);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(407, 29);
			this.panel1.TabIndex = 10;
			// 
			// ConfirmTaskActionForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoSize = true;
			this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
			this.BackColor = System.Drawing.SystemColors.Window;
			this.ClientSize = new System.Drawing.Size(434, 411);
			this.Controls.Add(this.flowLayoutPanel1);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.LocalizationProvider.SetLocalizationKey(this, "ConfirmTaskActionView.Header");
			this.MinimumSize = new System.Drawing.Size(450, 450);
			this.Name = "ConfirmTaskActionForm";
			this.Text = "ConfirmTaskActionView.Header";
			this.flowLayoutPanel1.ResumeLayout(false);
			this.flowLayoutPanel1.PerformLayout();
			this.CancelationCausePanel.ResumeLayout(false);
			this.CancelationCausePanel.PerformLayout();
			this.panel3.ResumeLayout(false);
			this.panel3.PerformLayout();
			this.panel1.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		#endregion

		private System.Windows.Forms.Label HeaderLabel;
		private UserControls.CommunicationSelectorUserControl CommuncationUserControl;
		private System.Windows.Forms.Button CancelButton;
		private System.Windows.Forms.Button ConfirmButton;
		private System.Windows.Forms.Label InterviewDeadlineWarning;
		private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
		private System.Windows.Forms.Panel panel1;
		private ExtenderProviders.LocalizationExtenderProvider LocalizationProvider;
		private System.Windows.Forms.Panel CancelationCausePanel;
		private DropDownListCombobox CancelationCauseDropDown;
		private System.Windows.Forms.Label CancelationCauseLabel;
		private System.Windows.Forms.Panel panel3;
		private System.Windows.Forms.TextBox NoteTextBox;
		private System.Windows.Forms.Label label2;
	}
}
