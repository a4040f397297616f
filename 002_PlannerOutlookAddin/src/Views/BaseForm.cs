/*
 * Gives subclasses InvokeIfRequired, which runs an action on the UI thread, and a plain close.
 */
using System;
using System.Windows.Forms;

namespace Planner.OutlookAddin.Views
{
	public class BaseForm : Form
	{
		protected void InvokeIfRequired(Action action)
		{
			if (this.InvokeRequired)
			{
				this.Invoke(action);
			}
			else
			{
				action();
			}
		}

		public void CloseDialog()
		{
			this.Close();
		}
	}
}
