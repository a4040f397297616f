/*
 * Lets the user choose the environment the add-in talks to. The presenter fills the options and
 * the current choice, and on the Save event stores the choice and closes the dialog.
 */
using Planner.OutlookAddin.Views.Interfaces;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Planner.OutlookAddin.Views
{
	public partial class EnvironmentSelectorForm : BaseForm, IEnvironmentSelectorForm
	{
		public EnvironmentSelectorForm()
		{
			InitializeComponent();
		}

		public List<EnvironmentOption> EnvironmentOptions
		{
			get { return EnvironmentComboBox.Items.Cast<EnvironmentOption>().ToList(); }
			set
			{
				InvokeIfRequired(() =>
				{
					EnvironmentComboBox.Items.Clear();
					EnvironmentComboBox.Items.AddRange(value.ToArray<object>());
				});
			}
		}

		/// <summary>
		/// Setting selects the option with the same name, or nothing when there is none.
		/// </summary>
		public EnvironmentOption SelectedEnvironmentOption
		{
			get { return EnvironmentComboBox.SelectedItem as EnvironmentOption; }
			set
			{
				InvokeIfRequired(() =>
				{
					EnvironmentComboBox.SelectedItem = EnvironmentOptions.FirstOrDefault(option => option.Name == value?.Name);
				});
			}
		}

		public event EventHandler SaveButtonClicked;

		/// <summary>
		/// Closes the dialog with OK once the choice has been saved.
		/// </summary>
		void IEnvironmentSelectorForm.CloseDialog()
		{
			InvokeIfRequired(() =>
			{
				this.DialogResult = DialogResult.OK;
				this.Close();
			});
		}

		private void SaveButton_Click(object sender, EventArgs e)
		{
			SaveButtonClicked?.Invoke(sender, e);
		}

		private void CancelButton_Click(object sender, EventArgs e)
		{
			this.DialogResult = DialogResult.Cancel;
			this.Close();
		}
	}
}
