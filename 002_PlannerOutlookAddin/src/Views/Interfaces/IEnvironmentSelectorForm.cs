/*
 * EnvironmentSelectorForm implements this contract: the presenter sets and reads the options and
 * the selection, handles SaveButtonClicked, then calls CloseDialog.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Planner.OutlookAddin.Views.Interfaces
{
    public interface IEnvironmentSelectorForm
    {
        List<EnvironmentOption> EnvironmentOptions { get; set; }
        EnvironmentOption SelectedEnvironmentOption { get; set; }

        event EventHandler SaveButtonClicked;

        DialogResult ShowDialog();
        void CloseDialog();
    }
}
