using Planner.OutlookAddin.Helpers;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace Planner.OutlookAddin.ExtenderProviders
{
    /// <summary>
    /// Gives each control a LocalizationKey; the control's text is the key's translation, set when the key is
    /// given and again when the control's handle is created (after the designer has written its own text).
    /// </summary>
    [ProvideProperty("LocalizationKey", typeof(Control))]
    public class LocalizationExtenderProvider : Component, IExtenderProvider
    {
        private readonly Dictionary<Control, string> _localizationKeys = new Dictionary<Control, string>();

        public bool CanExtend(object extendee)
        {
            return extendee is Control;
        }

        [DefaultValue("")]
        public string GetLocalizationKey(Control control)
        {
            return _localizationKeys.TryGetValue(control, out var key) ? key : string.Empty;
        }

        public void SetLocalizationKey(Control control, string key)
        {
            if (string.IsNullOrEmpty(key))
            {
                if (_localizationKeys.Remove(control))
                {
                    control.HandleCreated -= ControlHandleCreated;
                }

                return;
            }

            if (!_localizationKeys.ContainsKey(control))
            {
                control.HandleCreated += ControlHandleCreated;
            }

            _localizationKeys[control] = key;
            control.Text = key.Translate();
        }

        private void ControlHandleCreated(object sender, EventArgs e)
        {
            var control = (Control)sender;
            control.Text = _localizationKeys[control].Translate();
        }
    }
}
