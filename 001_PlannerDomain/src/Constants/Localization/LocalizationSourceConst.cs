/*
 * Gives Guid ids for four sources of localized text and maps each id to a readable name in
 * Sources. Nothing links the fields to the dictionary automatically, so adding a source needs both
 * a new field and a new entry.
 */
using System;
using System.Collections.Generic;

namespace Planner.Domain.Constants.Localization
{
    public static class LocalizationSourceConst
    {
        public static readonly Guid Website = new("1E3D46BC-16AA-4856-9279-9426FF0BE759");
        public static readonly Guid BookingUi = new("243B9591-D2B9-420D-8917-68AFE460556C");
        public static readonly Guid OutlookAddin = new("966ACC44-ACE9-43D3-83A2-EF159AFF3240");
        public static readonly Guid OnlineBooking = new("45d9225b-1321-48a4-b68c-fcff24a0f101");
        public static Dictionary<Guid, string> Sources { get; } = new()
        {
            {Website, "Website"},
            {BookingUi, "BookingUi"},
            {OutlookAddin, "OutlookAddin"},
            {OnlineBooking, "OnlineBooking"}
        };
    }
}
