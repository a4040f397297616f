// Stand-in for the Outlook host: one window with the add-in's ribbon buttons and the calendar, where appointments can be selected, moved and deleted.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Planner.OutlookAddin;
using Outlook = Microsoft.Office.Interop.Outlook;

namespace OutlookHost
{
    public class HostForm : Form
    {
        private const string TimeFormat = "yyyy-MM-dd HH:mm";

        private readonly Outlook.Application _app;
        private readonly Outlook.Items _calendarItems;
        private readonly ListView _appointmentList;
        private readonly DateTimePicker _startPicker;
        private readonly DateTimePicker _endPicker;
        private string _shownCalendar;

        public HostForm(Outlook.Application app, Ribbon ribbon)
        {
            _app = app;
            _calendarItems = app.Session.GetDefaultFolder(Outlook.OlDefaultFolders.olFolderCalendar).Items;

            Text = "Outlook host (stand-in) - " + app.Session.CurrentUser.AddressEntry.GetExchangeUser().PrimarySmtpAddress;
            ClientSize = new Size(900, 500);

            var ribbonPanel = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 40, Padding = new Padding(4) };
            ribbonPanel.Controls.Add(NewButton("Choose environment", ribbon.ChooseEnvironmentButton_Click));
            ribbonPanel.Controls.Add(NewButton("New meeting", ribbon.NewMeetingButton_Click));
            ribbonPanel.Controls.Add(NewButton("Open meeting", ribbon.OpenMeetingButton_Click));
            ribbonPanel.Controls.Add(NewButton("Cancel meeting", ribbon.CancelMeetingButton_Click));

            _appointmentList = new ListView
            {
                Dock = DockStyle.Fill,
                View = View.Details,
                FullRowSelect = true,
                MultiSelect = false,
                HideSelection = false,
            };
            _appointmentList.Columns.Add("Start", 130);
            _appointmentList.Columns.Add("End", 130);
            _appointmentList.Columns.Add("Subject", 250);
            _appointmentList.Columns.Add("Body", 360);
            _appointmentList.SelectedIndexChanged += AppointmentList_SelectedIndexChanged;

            _startPicker = NewPicker();
            _endPicker = NewPicker();
            var editPanel = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 40, Padding = new Padding(4) };
            editPanel.Controls.Add(new Label { Text = "Start", AutoSize = true, Margin = new Padding(3, 8, 3, 3) });
            editPanel.Controls.Add(_startPicker);
            editPanel.Controls.Add(new Label { Text = "End", AutoSize = true, Margin = new Padding(3, 8, 3, 3) });
            editPanel.Controls.Add(_endPicker);
            editPanel.Controls.Add(NewButton("Move", MoveButton_Click));
            editPanel.Controls.Add(NewButton("Delete", DeleteButton_Click));

            Controls.Add(_appointmentList);
            Controls.Add(editPanel);
            Controls.Add(ribbonPanel);

            // The stand-in calendar raises no event when an item is added, so the list is checked for changes every second
            var timer = new Timer { Interval = 1000 };
            timer.Tick += (s, e) => RefreshCalendar(false);
            timer.Start();
            Load += (s, e) => RefreshCalendar(true);
        }

        private static Button NewButton(string text, EventHandler click)
        {
            var button = new Button { Text = text, AutoSize = true };
            button.Click += click;
            return button;
        }

        private static DateTimePicker NewPicker()
        {
            return new DateTimePicker { Format = DateTimePickerFormat.Custom, CustomFormat = TimeFormat, Width = 140 };
        }

        private Outlook.AppointmentItem SelectedAppointment =>
            _appointmentList.SelectedItems.Count == 1 ? (Outlook.AppointmentItem)_appointmentList.SelectedItems[0].Tag : null;

        private void RefreshCalendar(bool force)
        {
            var appointments = new List<Outlook.AppointmentItem>();
            var shown = new StringBuilder();
            foreach (Outlook.AppointmentItem appointment in _calendarItems)
            {
                appointments.Add(appointment);
                shown.Append(appointment.GetHashCode()).Append('|').Append(appointment.Start.Ticks).Append('|')
                    .Append(appointment.End.Ticks).Append('|').Append(appointment.Subject).Append('|').Append(appointment.Body).Append('\n');
            }

            if (!force && shown.ToString() == _shownCalendar)
            {
                return;
            }

            _shownCalendar = shown.ToString();
            var selected = SelectedAppointment;
            _appointmentList.BeginUpdate();
            _appointmentList.Items.Clear();
            foreach (var appointment in appointments)
            {
                var row = new ListViewItem(new[]
                {
                    appointment.Start.ToString(TimeFormat),
                    appointment.End.ToString(TimeFormat),
                    appointment.Subject ?? string.Empty,
                    FirstLine(appointment.Body),
                })
                { Tag = appointment };
                _appointmentList.Items.Add(row);
                if (appointment == selected)
                {
                    row.Selected = true;
                }
            }

            _appointmentList.EndUpdate();
        }

        private static string FirstLine(string text)
        {
            if (string.IsNullOrEmpty(text))
            {
                return string.Empty;
            }

            var end = text.IndexOfAny(new[] { '\r', '\n' });
            return end < 0 ? text : text.Substring(0, end);
        }

        private void AppointmentList_SelectedIndexChanged(object sender, EventArgs e)
        {
            var explorer = _app.ActiveExplorer();
            explorer.ClearSelection();
            var appointment = SelectedAppointment;
            if (appointment == null)
            {
                return;
            }

            explorer.AddToSelection(appointment);
            _startPicker.Value = appointment.Start;
            _endPicker.Value = appointment.End;
        }

        private void MoveButton_Click(object sender, EventArgs e)
        {
            var appointment = SelectedAppointment;
            if (appointment == null)
            {
                return;
            }

            appointment.Start = _startPicker.Value;
            appointment.End = _endPicker.Value;
            appointment.Save();
            RefreshCalendar(false);
        }

        private void DeleteButton_Click(object sender, EventArgs e)
        {
            var appointment = SelectedAppointment;
            if (appointment == null)
            {
                return;
            }

            appointment.Delete();
            RefreshCalendar(false);
        }
    }
}
