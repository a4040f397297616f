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
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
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
            // label1
            // 
            this.label1.AutoSize = true;
            this.localizationExtenderProvider1.SetLocalizationKey(this.label1, "Communication.InformCitizenByEmail");
            this.label1.Location = new System.Drawing.Point(3, 31);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(130, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "Informér borger/e via brev";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.localizationExtenderProvider1.SetLocalizationKey(this.label2, "Communication.InformCaseworkersByEmail");
            this.label2.Location = new System.Drawing.Point(3, 77);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(140, 13);
            this.label2.TabIndex = 6;
            this.label2.Text = "Inform caseworkers by email";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.localizationExtenderProvider1.SetLocalizationKey(this.label3, "Communication.InformCitizenByTextMessage");
            this.label3.Location = new System.Drawing.Point(3, 54);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(159, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "Inform citizen(s) by text message";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.localizationExtenderProvider1.SetLocalizationKey(this.label4, "Communication.InformCaseworkerByTextMessage");
            this.label4.Location = new System.Drawing.Point(3, 98);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(184, 13);
            this.label4.TabIndex = 8;
            this.label4.Text = "Inform caseworker(s) by text message";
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
            this.Controls.Add(this.label4);
            this.Controls.Add(this.InformCaseworkerByTextMessageRadioButtons);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.InformCitizenByTextMessageRadioButtons);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.InformCitizenByEmailRadioButtons);
            this.Controls.Add(this.label1);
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
        private System.Windows.Forms.Label label1;
        private YesNoRadioButtons InformCaseworkerByTextMessageRadioButtons;
        private System.Windows.Forms.Label label2;
        private YesNoRadioButtons InformCitizenByTextMessageRadioButtons;
        private System.Windows.Forms.Label label3;
        private YesNoRadioButtons InformCaseworkerByEmailRadioButtons;
        private System.Windows.Forms.Label label4;
    }
}
