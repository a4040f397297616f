namespace Planner.OutlookAddin.UserControls
{
    partial class YesNoRadioButtons
    {
        /// <summary> 
        /// Påkrævet designervariabel.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Ryd alle anvendte ressourcer.
        /// </summary>
        /// <param name="disposing">sand, hvis de administrerede ressourcer skal bortskaffes; ellers falsk.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Komponent Designer-genereret kode

        /// <summary> 
        /// Metode til understøttelse af designeren - ændr ikke indholdet af denne metode med kodeeditoren.
        /// </summary>
        private void InitializeComponent()
        {
            this.YesRadioButton = new System.Windows.Forms.RadioButton();
            this.NoRadioButton = new System.Windows.Forms.RadioButton();
            this.localizationExtenderProvider1 = new Planner.OutlookAddin.ExtenderProviders.LocalizationExtenderProvider();
            this.SuspendLayout();
            // 
            // YesRadioButton
            // 
            this.YesRadioButton.AutoSize = true;
            this.localizationExtenderProvider1.SetLocalizationKey(this.YesRadioButton, "General.Yes");
            this.YesRadioButton.Location = new System.Drawing.Point(3, 3);
            this.YesRadioButton.Name = "YesRadioButton";
            this.YesRadioButton.Size = new System.Drawing.Size(36, 17);
            this.YesRadioButton.TabIndex = 0;
            this.YesRadioButton.TabStop = true;
            this.YesRadioButton.Text = "Ja";
            this.YesRadioButton.UseVisualStyleBackColor = true;
            // 
            // NoRadioButton
            // 
            this.NoRadioButton.AutoSize = true;
            this.localizationExtenderProvider1.SetLocalizationKey(this.NoRadioButton, "General.No");
            this.NoRadioButton.Location = new System.Drawing.Point(55, 3);
            this.NoRadioButton.Name = "NoRadioButton";
            this.NoRadioButton.Size = new System.Drawing.Size(41, 17);
            this.NoRadioButton.TabIndex = 1;
            this.NoRadioButton.TabStop = true;
            this.NoRadioButton.Text = "Nej";
            this.NoRadioButton.UseVisualStyleBackColor = true;
            // 
            // YesNoRadioButtons
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.NoRadioButton);
            this.Controls.Add(this.YesRadioButton);
            this.Name = "YesNoRadioButtons";
            this.Size = new System.Drawing.Size(108, 23);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.RadioButton YesRadioButton;
        private ExtenderProviders.LocalizationExtenderProvider localizationExtenderProvider1;
        private System.Windows.Forms.RadioButton NoRadioButton;
    }
}
