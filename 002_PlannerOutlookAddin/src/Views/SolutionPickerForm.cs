/*
 * Lets a user who belongs to several solutions (tenants) pick the one to work in. The presenter
 * fills the solutions and handles the Save event; closing the dialog any other way returns Cancel.
 */
using Planner.Domain.Tenants;
using Planner.OutlookAddin.Views.Interfaces;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Planner.OutlookAddin.Views
{
	public partial class SolutionPickerForm : BaseForm, ISolutionPickerView
	{
		public SolutionPickerForm()
		{
			InitializeComponent();
		}

		public List<TenantIdRootDepartmentIdPair> Solutions
		{
			get { return SolutionComboBox.Items.Cast<TenantIdRootDepartmentIdPair>().ToList(); }
			set
			{
				InvokeIfRequired(() =>
				{
					SolutionComboBox.Items.Clear();
					SolutionComboBox.Items.AddRange(value.ToArray<object>());
				});
			}
		}

		public TenantIdRootDepartmentIdPair SelectedSolution
		{
			get { return SolutionComboBox.SelectedItem as TenantIdRootDepartmentIdPair; }
			set { InvokeIfRequired(() => { SolutionComboBox.SelectedItem = value; }); }
		}

		public event EventHandler SaveClicked;

		/// <summary>
		/// Closes the dialog with OK once the chosen solution has been signed in to.
		/// </summary>
		public void CloseForm()
		{
			InvokeIfRequired(() =>
			{
				this.DialogResult = DialogResult.OK;
				this.Close();
			});
		}

		private void SaveButton_Click(object sender, EventArgs e)
		{
			SaveClicked?.Invoke(sender, e);
		}
	}
}
