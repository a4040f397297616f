/*
 * Settings contract: a method that saves a CreateBookingRequest, read-only Saved ids and a flag
 * telling whether a meeting request was saved, plus SelectedEnvironment, the only writable
 * property.
 */
using Planner.Domain.Requests;
using System;
using System.Collections.Generic;

namespace Planner.OutlookAddin.Helpers.Interfaces
{
    public interface ISettingsHelper
    {
        void SaveCreateBookingRequestToSettings(CreateBookingRequest createBookingRequest);

        bool HasMeetingRequestBeenSaved { get; }

        Guid SavedTaskFormId { get; }

        Guid SavedDepartmentId { get; }

        Guid SavedTaskTypeId { get; }

        Guid? SavedTaskTypeVariantId { get; }

        List<Guid> SavedMeetingRoomIds { get; }

        string SelectedEnvironment { get; set; }
    }
}
