/*
 * Wraps a Yes and a No radio button as one boolean that can be set, read and locked.
 */
using System.Windows.Forms;

namespace Planner.OutlookAddin.UserControls
{
    public partial class YesNoRadioButtons : UserControl
    {
        private bool _isDisabled;

        public YesNoRadioButtons()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Setting checks one button and clears the other; the getter reads only Yes, so false also
        /// covers neither being checked.
        /// </summary>
        public bool SelectedValue
        {
            get => YesRadioButton.Checked;
            set
            {
                YesRadioButton.Checked = value;
                NoRadioButton.Checked = !value;
            }
        }

        /// <summary>
        /// SelectedValue does not check this flag, so code can still change the choice while the
        /// buttons are locked.
        /// </summary>
        public bool IsDisabled
        {
            get => _isDisabled;
            set
            {
                _isDisabled = value;
                YesRadioButton.Enabled = !value;
                NoRadioButton.Enabled = !value;
            }
        }
    }
}
