/*
 * Wraps Outlook interop for the add-in. It decides whether the signed-in user's email domain is
 * internal, creates, updates and deletes one tracked appointment, and stores or reads a task GUID
 * in an appointment body as a "TaskId=<guid>" line. The tracked appointment lives in a static
 * field shared by every instance. CreateOutlookAppointment or SetCurrentAppoinmentItem must run
 * before the methods that add to, update or delete that appointment.
 */
using Microsoft.Office.Interop.Outlook;
using Planner.Domain.Requests;
using Planner.Utility.String;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text.RegularExpressions;

namespace Planner.OutlookAddin.Helpers
{
    public class OutlookHelper : Interfaces.IOutlookHelper
    {
        /// <summary>
        /// Matches "TaskId=" followed by a GUID in 8-4-4-4-12 hex form, ignoring case; group 2
        /// holds the GUID alone.
        /// </summary>
        private readonly Regex _taskIdRegex = new Regex("(?i)(TaskId=)([0-9A-Fa-f]{8}[-][0-9A-Fa-f]{4}[-][0-9A-Fa-f]{4}[-][0-9A-Fa-f]{4}[-][0-9A-Fa-f]{12})", RegexOptions.IgnoreCase | RegexOptions.Compiled);

        /// <summary>
        /// Uses the default case-sensitive comparer, so a suffix counts as internal only when it
        /// equals an entry exactly as GetSuffixFromEmail returns it.
        /// </summary>
        private static readonly HashSet<string> InternalEmailDomains = new HashSet<string>
        {
            "company-hq.example",
            "company.example",
            "customer-site.example",
        };

        /// <summary>
        /// Static, so every OutlookHelper shares it. The add-to-body and update methods dereference
        /// it without a null check, but DeleteCurrentAppointment tolerates null.
        /// </summary>
        private static AppointmentItem _currentAppointmentItem;

        public bool IsCurrentEmailInternal()
        {
            return InternalEmailDomains.Contains(GetCurrentEmailSuffix());
        }

        /// <summary>
        /// Takes the Exchange user's primary SMTP address and keeps the part that
        /// GetSuffixFromEmail returns; EnvironmentHelper and AdfsHelper both depend on this value.
        /// </summary>
        public string GetCurrentEmailSuffix()
        {
            return Globals.ThisAddIn.Application.Session.CurrentUser.AddressEntry.GetExchangeUser().PrimarySmtpAddress.GetSuffixFromEmail();
        }

        public string CreateOutlookAppointment(CreateBookingRequest bookingReservation)
        {
            _currentAppointmentItem = Globals.ThisAddIn.Application.CreateItem(OlItemType.olAppointmentItem);

            _currentAppointmentItem.Start = bookingReservation.StartDateTime;
            _currentAppointmentItem.End = bookingReservation.EndDateTime;
            _currentAppointmentItem.Subject = bookingReservation.Title;
            // The body holds placeholder text until AddTaskIdToCurrentAppointmentBody appends the
            // task id.
            _currentAppointmentItem.Body = "Outlook.WaitingToBeSyncronized".Translate();

            // Saved before GlobalAppointmentID is read and returned, so the caller gets the id of
            // the stored item.
            _currentAppointmentItem.Save();

            return _currentAppointmentItem.GlobalAppointmentID;
        }

        public void AddTaskIdToCurrentAppointmentBody(Guid taskId)
        {
            // Appends the line that _taskIdRegex later finds. Save persists the changed body.
            _currentAppointmentItem.Body += $"{Environment.NewLine} TaskId={taskId}";
            _currentAppointmentItem.Save();
        }

        public void DeleteCurrentAppointment()
        {
            _currentAppointmentItem?.Delete();
        }

        public bool TryGetTaskIdFromAppointmentBody(string appointmentBody, out Guid taskId)
        {
            // taskId stays Guid.Empty on every false return. Only the first match in the body is
            // used.
            taskId = Guid.Empty;

            if (string.IsNullOrWhiteSpace(appointmentBody))
            {
                return false;
            }

            var result = _taskIdRegex.Match(appointmentBody);

            if (result.Success && result.Groups.Count >= 3)
            {
                return Guid.TryParse(result.Groups[2].Value, out taskId);
            }

            return false;
        }

        public void SetCurrentAppoinmentItem(AppointmentItem appointmentItem)
        {
            _currentAppointmentItem = appointmentItem;
        }

        public AppointmentItem GetSelectetedAppointment()
        {
            var addInExplorer = Globals.ThisAddIn.Application.ActiveExplorer();

            Selection selections = addInExplorer.Selection;

            // Outlook collections are 1-based, so index 1 is the first selected item. The method
            // returns null when nothing is selected or when that item is not an appointment.
            return selections.Count <= 0 ? null : selections[1] as AppointmentItem;
        }

        public void UpdateCurrentAppointmentByUpdateRequest(UpdateBookingRequest updateRequest)
        {
            _currentAppointmentItem.Start = updateRequest.StartDateTime;
            _currentAppointmentItem.End = updateRequest.EndDateTime;
            _currentAppointmentItem.Subject = updateRequest.Title;
            _currentAppointmentItem.Save();
        }

        public string ConvertGlobalAppointmentIdToCleanObjectId(string globalAppointmentId)
        {
            // Reads each pair of hex characters as one byte and Base64-encodes the bytes. "0A1B"
            // gives bytes 0x0A and 0x1B, then "Chs=". With an odd length the last character is
            // ignored, and a non-hex pair makes byte.Parse throw a FormatException.
            var bytes = new byte[globalAppointmentId.Length / 2];
            for (var counter = 0; counter < globalAppointmentId.Length / 2; counter++)
            {
                var textSegment = globalAppointmentId.Substring(counter * 2, 2);
                bytes[counter] = byte.Parse(textSegment, NumberStyles.AllowHexSpecifier);
            }

            return Convert.ToBase64String(bytes);
        }
    }
}
