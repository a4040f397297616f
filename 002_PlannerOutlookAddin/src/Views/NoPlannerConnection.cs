/*
 * Tells the user that the add-in cannot act against Planner, and why. The reason is the status
 * that the action check returned; its text is the localization key "NoPlannerConnection.<status>".
 */
using Planner.OutlookAddin.DomainObjects.Enums;
using Planner.OutlookAddin.Helpers;
using System;

namespace Planner.OutlookAddin.Views
{
	public partial class NoPlannerConnection : BaseForm
	{
		public NoPlannerConnection(PlannerActionStatusEnum plannerActionStatus)
		{
			InitializeComponent();

			ReasonLabel.Text = $"NoPlannerConnection.{plannerActionStatus}".Translate();
		}

		private void OkButton_Click(object sender, EventArgs e)
		{
			this.Close();
		}
	}
}
