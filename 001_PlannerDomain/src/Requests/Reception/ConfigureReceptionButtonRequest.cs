/*
 * Settings for a reception button: title and subtitle, enabled state, options for guests, guest
 * anonymity and future booking, and the linked online category ids.
 */
using System;
using System.Collections.Generic;

namespace Planner.Domain.Requests.Reception
{
    [Serializable]
    public class ConfigureReceptionButtonRequest
    {
        public string Title { get; set; }
        public string SubTitle { get; set; }
        public bool IsEnabled { get; set; }
        public bool AllowGuests { get; set; }
        public bool AllowGuestsAnonymity { get; set; }
        public bool AllowFutureBooking { get; set; }
        public List<Guid> OnlineCategoryIds { get; set; }
    }
}
