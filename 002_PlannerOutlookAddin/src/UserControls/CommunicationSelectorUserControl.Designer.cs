namespace Planner.OutlookAddin.UserControls
{
    partial class CommunicationSelectorUserControl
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
            this.InformCitizenByLetterLabel = new System.Windows.Forms.Label();
            this.localizationExtenderProvider1 = new Planner.OutlookAddin.ExtenderProviders.LocalizationExtenderProvider();
            this.InformCitizenByEmailLabel = new System.Windows.Forms.Label();
            this.InformCaseworkerByEmailLabel = new System.Windows.Forms.Label();
            this.InformCitizenByTextMessageLabel = new System.Windows.Forms.Label();
            this.InformCaseworkerByTextMessageLabel = new System.Windows.Forms.Label();
            this.InformCitizenByLetterRadioButtons = new Planner.OutlookAddin.UserControls.YesNoRadioButtons();
            this.InformCitizenByEmailRadioButtons = new Planner.OutlookAddin.UserControls.YesNoRadioButtons();
            this.InformCaseworkerByTextMessageRadioButtons = new Planner.OutlookAddin.UserControls.YesNoRadioButtons();
            this.InformCitizenByTextMessageRadioButtons = new Planner.OutlookAddin.UserControls.YesNoRadioButtons();
            this.InformCaseworkerByEmailRadioButtons = new Planner.OutlookAddin.UserControls.YesNoRadioButtons();
            this.SuspendLayout();
            // 
            // InformCitizenByLetterLabel
            // 
            this.InformCitizenByLetterLabel.AutoSize = true;
            this.localizationExtenderProvider1.SetLocalizationKey(this.InformCitizenByLetterLabel, "Communication.InformCitizenByLetter");
            this.InformCitizenByLetterLabel.Location = new System.Drawing.Point(3, 8);
            this.InformCitizenByLetterLabel.Name = "InformCitizenByLetterLabel";
            this.InformCitizenByLetterLabel.Size = new System.Drawing.Size(130, 13);
            this.InformCitizenByLetterLabel.TabIndex = 0;
            this.InformCitizenByLetterLabel.Text = "Informér borger/e via brev";
            // 
            // InformCitizenByEmailLabel
            // 
            this.InformCitizenByEmailLabel.AutoSize = true;
            this.localizationExtenderProvider1.SetLocalizationKey(this.InformCitizenByEmailLabel, "Communication.InformCitizenByEmail");
            this.InformCitizenByEmailLabel.Location = new System.Drawing.Point(3, 31);
            this.InformCitizenByEmailLabel.Name = "InformCitizenByEmailLabel";
            this.InformCitizenByEmailLabel.Size = new System.Drawing.Size(130, 13);
            this.InformCitizenByEmailLabel.TabIndex = 2;
            this.InformCitizenByEmailLabel.Text = "Informér borger/e via brev";
            // 
            // InformCaseworkerByEmailLabel
            // 
            this.InformCaseworkerByEmailLabel.AutoSize = true;
            this.localizationExtenderProvider1.SetLocalizationKey(this.InformCaseworkerByEmailLabel, "Communication.InformCaseworkersByEmail");
            this.InformCaseworkerByEmailLabel.Location = new System.Drawing.Point(3, 77);
            this.InformCaseworkerByEmailLabel.Name = "InformCaseworkerByEmailLabel";
            this.InformCaseworkerByEmailLabel.Size = new System.Drawing.Size(140, 13);
            this.InformCaseworkerByEmailLabel.TabIndex = 6;
            this.InformCaseworkerByEmailLabel.Text = "Inform caseworkers by email";
            // 
            // InformCitizenByTextMessageLabel
            // 
            this.InformCitizenByTextMessageLabel.AutoSize = true;
            this.localizationExtenderProvider1.SetLocalizationKey(this.InformCitizenByTextMessageLabel, "Communication.InformCitizenByTextMessage");
            this.InformCitizenByTextMessageLabel.Location = new System.Drawing.Point(3, 54);
            this.InformCitizenByTextMessageLabel.Name = "InformCitizenByTextMessageLabel";
            this.InformCitizenByTextMessageLabel.Size = new System.Drawing.Size(159, 13);
            this.InformCitizenByTextMessageLabel.TabIndex = 4;
            this.InformCitizenByTextMessageLabel.Text = "Inform citizen(s) by text message";
            // 
            // InformCaseworkerByTextMessageLabel
            // 
            this.InformCaseworkerByTextMessageLabel.AutoSize = true;
            this.localizationExtenderProvider1.SetLocalizationKey(this.InformCaseworkerByTextMessageLabel, "Communication.InformCaseworkerByTextMessage");
            this.InformCaseworkerByTextMessageLabel.Location = new System.Drawing.Point(3, 98);
            this.InformCaseworkerByTextMessageLabel.Name = "InformCaseworkerByTextMessageLabel";
            this.InformCaseworkerByTextMessageLabel.Size = new System.Drawing.Size(184, 13);
            this.InformCaseworkerByTextMessageLabel.TabIndex = 8;
            this.InformCaseworkerByTextMessageLabel.Text = "Inform caseworker(s) by text message";
            // 
            // InformCitizenByLetterRadioButtons
            // 
            this.InformCitizenByLetterRadioButtons.Location = new System.Drawing.Point(183, 3);
            this.InformCitizenByLetterRadioButtons.Name = "InformCitizenByLetterRadioButtons";
            this.InformCitizenByLetterRadioButtons.Size = new System.Drawing.Size(108, 23);
            this.InformCitizenByLetterRadioButtons.TabIndex = 1;
            // 
            // InformCitizenByEmailRadioButtons
            // 
            this.InformCitizenByEmailRadioButtons.Location = new System.Drawing.Point(183, 26);
            this.InformCitizenByEmailRadioButtons.Name = "InformCitizenByEmailRadioButtons";
            this.InformCitizenByEmailRadioButtons.Size = new System.Drawing.Size(108, 23);
            this.InformCitizenByEmailRadioButtons.TabIndex = 3;
            // 
            // InformCaseworkerByTextMessageRadioButtons
            // 
            this.InformCaseworkerByTextMessageRadioButtons.Location = new System.Drawing.Point(183, 93);
            this.InformCaseworkerByTextMessageRadioButtons.Name = "InformCaseworkerByTextMessageRadioButtons";
            this.InformCaseworkerByTextMessageRadioButtons.Size = new System.Drawing.Size(108, 23);
            this.InformCaseworkerByTextMessageRadioButtons.TabIndex = 9;
            // 
            // InformCitizenByTextMessageRadioButtons
            // 
            this.InformCitizenByTextMessageRadioButtons.Location = new System.Drawing.Point(183, 49);
            this.InformCitizenByTextMessageRadioButtons.Name = "InformCitizenByTextMessageRadioButtons";
            this.InformCitizenByTextMessageRadioButtons.Size = new System.Drawing.Size(108, 23);
            this.InformCitizenByTextMessageRadioButtons.TabIndex = 5;
            // 
            // InformCaseworkerByEmailRadioButtons
            // 
            this.InformCaseworkerByEmailRadioButtons.Location = new System.Drawing.Point(183, 72);
            this.InformCaseworkerByEmailRadioButtons.Name = "InformCaseworkerByEmailRadioButtons";
            this.InformCaseworkerByEmailRadioButtons.Size = new System.Drawing.Size(108, 23);
            this.InformCaseworkerByEmailRadioButtons.TabIndex = 7;
            // 
            // CommunicationSelectorUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.InformCaseworkerByEmailRadioButtons);
            this.Controls.Add(this.InformCaseworkerByTextMessageLabel);
            this.Controls.Add(this.InformCaseworkerByTextMessageRadioButtons);
            this.Controls.Add(this.InformCaseworkerByEmailLabel);
            this.Controls.Add(this.InformCitizenByTextMessageRadioButtons);
            this.Controls.Add(this.InformCitizenByTextMessageLabel);
            this.Controls.Add(this.InformCitizenByEmailRadioButtons);
            this.Controls.Add(this.InformCitizenByEmailLabel);
            this.Controls.Add(this.InformCitizenByLetterRadioButtons);
            this.Controls.Add(this.InformCitizenByLetterLabel);
            this.Name = "CommunicationSelectorUserControl";
            this.Size = new System.Drawing.Size(298, 122);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private ExtenderProviders.LocalizationExtenderProvider localizationExtenderProvider1;
        private System.Windows.Forms.Label InformCitizenByLetterLabel;
        private YesNoRadioButtons InformCitizenByLetterRadioButtons;
        private YesNoRadioButtons InformCitizenByEmailRadioButtons;
        private System.Windows.Forms.Label InformCitizenByEmailLabel;
        private YesNoRadioButtons InformCaseworkerByTextMessageRadioButtons;
        private System.Windows.Forms.Label InformCaseworkerByEmailLabel;
        private YesNoRadioButtons InformCitizenByTextMessageRadioButtons;
        private System.Windows.Forms.Label InformCitizenByTextMessageLabel;
        private YesNoRadioButtons InformCaseworkerByEmailRadioButtons;
        private System.Windows.Forms.Label InformCaseworkerByTextMessageLabel;
    }
}
