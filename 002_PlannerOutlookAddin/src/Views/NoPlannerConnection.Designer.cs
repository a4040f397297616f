namespace Planner.OutlookAddin.Views
{
	partial class NoPlannerConnection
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
			this.ReasonLabel = new System.Windows.Forms.Label();
			this.OkButton = new System.Windows.Forms.Button();
			this.LocalizationProvider = new ExtenderProviders.LocalizationExtenderProvider();
			this.SuspendLayout();
			// 
			// HeaderLabel
			// 
			this.HeaderLabel.AutoSize = true;
			this.HeaderLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LocalizationProvider.SetLocalizationKey(this.HeaderLabel, "NoPlannerConnection.Header");
			this.HeaderLabel.Location = new System.Drawing.Point(12, 12);
			this.HeaderLabel.Name = "HeaderLabel";
			this.HeaderLabel.Size = new System.Drawing.Size(207, 20);
			this.HeaderLabel.TabIndex = 0;
			this.HeaderLabel.Text = "NoPlannerConnection.Header";
			// 
			// ReasonLabel
			// 
			this.ReasonLabel.Location = new System.Drawing.Point(12, 44);
			this.ReasonLabel.Name = "ReasonLabel";
			this.ReasonLabel.Size = new System.Drawing.Size(360, 60);
			this.ReasonLabel.TabIndex = 1;
			// 
			// OkButton
			// 
			this.LocalizationProvider.SetLocalizationKey(this.OkButton, "General.Ok");
			this.OkButton.Location = new System.Drawing.Point(297, 112);
			this.OkButton.Name = "OkButton";
			this.OkButton.Size = new System.Drawing.Size(75, 23);
			this.OkButton.TabIndex = 2;
			this.OkButton.Text = "General.Ok";
			this.OkButton.UseVisualStyleBackColor = true;
			this.OkButton.Click += new System.EventHandler(this.OkButton_Click);
			// 
			// NoPlannerConnection
			// 
			this.AcceptButton = this.OkButton;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.SystemColors.Window;
			this.ClientSize = new System.Drawing.Size(384, 147);
			this.Controls.Add(this.HeaderLabel);
			this.Controls.Add(this.ReasonLabel);
			this.Controls.Add(this.OkButton);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.LocalizationProvider.SetLocalizationKey(this, "NoPlannerConnection.Header");
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "NoPlannerConnection";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "NoPlannerConnection.Header";
			this.ResumeLayout(false);

		}

		#endregion

		private System.Windows.Forms.Label HeaderLabel;
		private System.Windows.Forms.Label ReasonLabel;
		private System.Windows.Forms.Button OkButton;
		private ExtenderProviders.LocalizationExtenderProvider LocalizationProvider;
	}
}
