/*
 * Stores the last create-meeting choices and the chosen environment name in the application's
 * Settings.Default store, and reads them back. Each write is followed by Save, so the values
 * survive a restart. A flag set on save lets callers tell real stored values from defaults.
 */
using Planner.Domain.Requests;
using Planner.OutlookAddin.Helpers.Interfaces;
using Planner.OutlookAddin.Properties;
using System;
using System.Collections.Generic;

namespace Planner.OutlookAddin.Helpers
{
    public class SettingsHelper : ISettingsHelper
    {
        private readonly Settings _settings = Settings.Default;

        public void SaveCreateBookingRequestToSettings(CreateBookingRequest createBookingRequest)
        {
            _settings.CreateMeetingDeparmentId = createBookingRequest.DepartmentId;
            _settings.CreateMeetingTaskFormId = createBookingRequest.TaskFormId;
            _settings.CreateMeetingTaskTypeId = createBookingRequest.TaskTypeId;
            // The setting is a plain Guid, so a null variant is stored as Guid.Empty, and
            // SavedTaskTypeVariantId maps Guid.Empty back to null.
            _settings.CreateMeetingTaskTypeVariantId = createBookingRequest.TaskTypeVariantId.GetValueOrDefault();
            _settings.CreateMeetingMeetingRoomIds = createBookingRequest.SecondaryResources;
            // Set after the fields above, so HasMeetingRequestBeenSaved turns true only once a
            // request has been stored.
            _settings.CreateMeetingHasRequestBeenSaved = true;
            _settings.Save();
        }

        public bool HasMeetingRequestBeenSaved => _settings.CreateMeetingHasRequestBeenSaved;

        public Guid SavedTaskFormId => _settings.CreateMeetingTaskFormId;

        public Guid SavedDepartmentId => _settings.CreateMeetingDeparmentId;

        public Guid SavedTaskTypeId => _settings.CreateMeetingTaskTypeId;

        public Guid? SavedTaskTypeVariantId
        {
            get
            {
                // A variant actually equal to Guid.Empty reads back as null, the same as no
                // variant.
                return _settings.CreateMeetingTaskTypeVariantId == Guid.Empty ? null : (Guid?)_settings.CreateMeetingTaskTypeVariantId;
            }
        }

        public List<Guid> SavedMeetingRoomIds => _settings.CreateMeetingMeetingRoomIds;

        /// <summary>
        /// EnvironmentHelper reads this name to pick the saved environment for internal users. The
        /// setter saves at once.
        /// </summary>
        public string SelectedEnvironment
        {
            get
            {
                return _settings.SelectedEnvironmentName;
            }

            set
            {
                _settings.SelectedEnvironmentName = value;
                _settings.Save();
            }
        }
    }
}
