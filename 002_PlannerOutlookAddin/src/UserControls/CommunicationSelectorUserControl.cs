/*
 * Turns five yes/no choices into one set of notification flags. Each Should... property reads or
 * writes the Yes state of its own YesNoRadioButtons child. IsDisabled pushes one lock down to all
 * five children. GetNotificationTypes reads the five properties and ORs the matching flags
 * together, but returns None while the panel is locked.
 */
using System.Windows.Forms;
using Planner.Domain.Enums.Communication;

namespace Planner.OutlookAddin.UserControls
{
    public partial class CommunicationSelectorUserControl : UserControl
    {
        /// <summary>
        /// Kept here so IsDisabled can be read back without asking a child; the setter keeps this
        /// field and the five children in step.
        /// </summary>
        private bool _isDisabled;

        public CommunicationSelectorUserControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// True only when Yes is checked; with neither button checked it reads false, the same as
        /// No.
        /// </summary>
        public bool ShouldInformCitizenByLetter
        {
            get => InformCitizenByLetterRadioButtons.SelectedValue;
            set => InformCitizenByLetterRadioButtons.SelectedValue = value;
        }

        public bool ShouldInformCitizenByEmail
        {
            get => InformCitizenByEmailRadioButtons.SelectedValue;
            set => InformCitizenByEmailRadioButtons.SelectedValue = value;
        }

        public bool ShouldInformCitizenByTextMessage
        {
            get => InformCitizenByTextMessageRadioButtons.SelectedValue;
            set => InformCitizenByTextMessageRadioButtons.SelectedValue = value;
        }

        public bool ShouldInformCaseworkerByEmail
        {
            get => InformCaseworkerByEmailRadioButtons.SelectedValue;
            set => InformCaseworkerByEmailRadioButtons.SelectedValue = value;
        }

        public bool ShouldInformCaseworkerByTextMessage
        {
            get => InformCaseworkerByTextMessageRadioButtons.SelectedValue;
            set => InformCaseworkerByTextMessageRadioButtons.SelectedValue = value;
        }

        /// <summary>
        /// Setting it locks or unlocks all five children at once; the Should... setters do not
        /// check it, so code can still change choices while locked.
        /// </summary>
        public bool IsDisabled
        {
            get => _isDisabled;
            set
            {
                _isDisabled = value;

                InformCitizenByLetterRadioButtons.IsDisabled = value;
                InformCitizenByEmailRadioButtons.IsDisabled = value;
                InformCitizenByTextMessageRadioButtons.IsDisabled = value;
                InformCaseworkerByEmailRadioButtons.IsDisabled = value;
                InformCaseworkerByTextMessageRadioButtons.IsDisabled = value;
            }
        }

        /// <summary>
        /// Each Yes adds its own flag; for example, Yes for letter and for caseworker email gives
        /// PersonByLetter | ResourcesByEmail, and all No gives None.
        /// </summary>
        public NotificationTypeEnum GetNotificationTypes()
        {
            // A locked panel reports None whatever is checked, so callers get no notifications
            // rather than the shown choices.
            if (IsDisabled)
            {
                return NotificationTypeEnum.None;
            }

            var notificationTypes = NotificationTypeEnum.None;

            if (ShouldInformCitizenByLetter)
            {
                notificationTypes |= NotificationTypeEnum.PersonByLetter;
            }

            if (ShouldInformCitizenByEmail)
            {
                notificationTypes |= NotificationTypeEnum.PersonByEmail;
            }

            if (ShouldInformCitizenByTextMessage)
            {
                notificationTypes |= NotificationTypeEnum.PersonBySms;
            }

            if (ShouldInformCaseworkerByEmail)
            {
                notificationTypes |= NotificationTypeEnum.ResourcesByEmail;
            }

            if (ShouldInformCaseworkerByTextMessage)
            {
                notificationTypes |= NotificationTypeEnum.ResourcesBySms;
            }

            return notificationTypes;
        }
    }
}
