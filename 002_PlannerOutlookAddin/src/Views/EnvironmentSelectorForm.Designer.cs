namespace Planner.OutlookAddin.Views
{
	partial class EnvironmentSelectorForm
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
			this.EnvironmentLabel = new System.Windows.Forms.Label();
			this.EnvironmentComboBox = new System.Windows.Forms.ComboBox();
			this.SaveButton = new System.Windows.Forms.Button();
			this.CancelDialogButton = new System.Windows.Forms.Button();
			this.LocalizationProvider = new ExtenderProviders.LocalizationExtenderProvider();
			this.SuspendLayout();
			// 
			// EnvironmentLabel
			// 
			this.LocalizationProvider.SetLocalizationKey(this.EnvironmentLabel, "EnvironmentSelector.Environment");
			this.EnvironmentLabel.Location = new System.Drawing.Point(12, 18);
			this.EnvironmentLabel.Name = "EnvironmentLabel";
			this.EnvironmentLabel.Size = new System.Drawing.Size(100, 13);
			this.EnvironmentLabel.TabIndex = 0;
			this.EnvironmentLabel.Text = "EnvironmentSelector.Environment";
			// 
			// EnvironmentComboBox
			// 
			this.EnvironmentComboBox.DisplayMember = "Name";
			this.EnvironmentComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.EnvironmentComboBox.FormattingEnabled = true;
			this.EnvironmentComboBox.Location = new System.Drawing.Point(118, 15);
			this.EnvironmentComboBox.Name = "EnvironmentComboBox";
			this.EnvironmentComboBox.Size = new System.Drawing.Size(200, 21);
			this.EnvironmentComboBox.TabIndex = 1;
			// 
			// SaveButton
			// 
			this.LocalizationProvider.SetLocalizationKey(this.SaveButton, "General.Save");
			this.SaveButton.Location = new System.Drawing.Point(162, 52);
			this.SaveButton.Name = "SaveButton";
			this.SaveButton.Size = new System.Drawing.Size(75, 23);
			this.SaveButton.TabIndex = 2;
			this.SaveButton.Text = "General.Save";
			this.SaveButton.UseVisualStyleBackColor = true;
			this.SaveButton.Click += new System.EventHandler(this.SaveButton_Click);
			// 
			// CancelDialogButton
			// 
			this.LocalizationProvider.SetLocalizationKey(this.CancelDialogButton, "General.Cancel");
			this.CancelDialogButton.Location = new System.Drawing.Point(243, 52);
			this.CancelDialogButton.Name = "CancelDialogButton";
			this.CancelDialogButton.Size = new System.Drawing.Size(75, 23);
			this.CancelDialogButton.TabIndex = 3;
			this.CancelDialogButton.Text = "General.Cancel";
			this.CancelDialogButton.UseVisualStyleBackColor = true;
			this.CancelDialogButton.Click += new System.EventHandler(this.CancelButton_Click);
			// 
			// EnvironmentSelectorForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.SystemColors.Window;
			this.ClientSize = new System.Drawing.Size(334, 88);
			this.Controls.Add(this.EnvironmentLabel);
			this.Controls.Add(this.EnvironmentComboBox);
			this.Controls.Add(this.SaveButton);
			this.Controls.Add(this.CancelDialogButton);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.LocalizationProvider.SetLocalizationKey(this, "EnvironmentSelector.Header");
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "EnvironmentSelectorForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "EnvironmentSelector.Header";
			this.ResumeLayout(false);

		}

		#endregion

		private System.Windows.Forms.Label EnvironmentLabel;
		private System.Windows.Forms.ComboBox EnvironmentComboBox;
		private System.Windows.Forms.Button SaveButton;
		private System.Windows.Forms.Button CancelDialogButton;
		private ExtenderProviders.LocalizationExtenderProvider LocalizationProvider;
	}
}
