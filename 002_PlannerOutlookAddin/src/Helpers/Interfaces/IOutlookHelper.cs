/*
 * Wraps the add-in's Outlook work: reading the current email, creating, updating and deleting
 * appointments, and reading or adding the Planner task id in an appointment body. It also converts
 * a global appointment id into an object id.
 */
using Microsoft.Office.Interop.Outlook;
using Planner.Domain.Requests;
using System;

namespace Planner.OutlookAddin.Helpers.Interfaces
{
    public interface IOutlookHelper
    {
        bool IsCurrentEmailInternal();

        string GetCurrentEmailSuffix();

        string CreateOutlookAppointment(CreateBookingRequest bookingReservation);

        void AddTaskIdToCurrentAppointmentBody(Guid taskId);

        void DeleteCurrentAppointment();

        /// <summary>
        /// Ribbon and ThisAddIn leave an appointment alone when this returns false for its body.
        /// </summary>
        bool TryGetTaskIdFromAppointmentBody(string appointmentBody, out Guid taskId);

        void SetCurrentAppoinmentItem(AppointmentItem appointmentItem);

        AppointmentItem GetSelectetedAppointment();

        void UpdateCurrentAppointmentByUpdateRequest(UpdateBookingRequest updateRequest);

        string ConvertGlobalAppointmentIdToCleanObjectId(string globalAppointmentId);
    }
}
