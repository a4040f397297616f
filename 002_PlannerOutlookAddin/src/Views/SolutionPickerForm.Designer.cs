namespace Planner.OutlookAddin.Views
{
	partial class SolutionPickerForm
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
			this.SolutionLabel = new System.Windows.Forms.Label();
			this.SolutionComboBox = new System.Windows.Forms.ComboBox();
			this.SaveButton = new System.Windows.Forms.Button();
			this.LocalizationProvider = new ExtenderProviders.LocalizationExtenderProvider();
			this.SuspendLayout();
			// 
			// SolutionLabel
			// 
			this.LocalizationProvider.SetLocalizationKey(this.SolutionLabel, "SolutionPicker.Solution");
			this.SolutionLabel.Location = new System.Drawing.Point(12, 18);
			this.SolutionLabel.Name = "SolutionLabel";
			this.SolutionLabel.Size = new System.Drawing.Size(100, 13);
			this.SolutionLabel.TabIndex = 0;
			this.SolutionLabel.Text = "SolutionPicker.Solution";
			// 
			// SolutionComboBox
			// 
			this.SolutionComboBox.DisplayMember = "Name";
			this.SolutionComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.SolutionComboBox.FormattingEnabled = true;
			this.SolutionComboBox.Location = new System.Drawing.Point(118, 15);
			this.SolutionComboBox.Name = "SolutionComboBox";
			this.SolutionComboBox.Size = new System.Drawing.Size(200, 21);
			this.SolutionComboBox.TabIndex = 1;
			// 
			// SaveButton
			// 
			this.LocalizationProvider.SetLocalizationKey(this.SaveButton, "General.Ok");
			this.SaveButton.Location = new System.Drawing.Point(243, 52);
			this.SaveButton.Name = "SaveButton";
			this.SaveButton.Size = new System.Drawing.Size(75, 23);
			this.SaveButton.TabIndex = 2;
			this.SaveButton.Text = "General.Ok";
			this.SaveButton.UseVisualStyleBackColor = true;
			this.SaveButton.Click += new System.EventHandler(this.SaveButton_Click);
			// 
			// SolutionPickerForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.SystemColors.Window;
			this.ClientSize = new System.Drawing.Size(334, 88);
			this.Controls.Add(this.SolutionLabel);
			this.Controls.Add(this.SolutionComboBox);
			this.Controls.Add(this.SaveButton);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.LocalizationProvider.SetLocalizationKey(this, "SolutionPicker.Header");
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "SolutionPickerForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "SolutionPicker.Header";
			this.ResumeLayout(false);

		}

		#endregion

		private System.Windows.Forms.Label SolutionLabel;
		private System.Windows.Forms.ComboBox SolutionComboBox;
		private System.Windows.Forms.Button SaveButton;
		private ExtenderProviders.LocalizationExtenderProvider LocalizationProvider;
	}
}
