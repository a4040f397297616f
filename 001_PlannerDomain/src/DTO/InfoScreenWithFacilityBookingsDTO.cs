/*
 * Carries info screen content: facility bookings, text, a caption, and image and logo URLs.
 */
using System;
using System.Collections.Generic;

namespace Planner.Domain.DTO
{
    [Serializable]
    public class InfoScreenWithFacilityBookingsDTO
    {


        /// <summary>
        /// NonSerialized is valid only on fields, so the logo and image identifiers are held as
        /// fields. This marks them to be skipped by serializers that honour the Serializable
        /// attribute, while the URL properties are kept.
        /// </summary>
        [NonSerialized]
        public Guid? LogoId;

        [NonSerialized]
        public IEnumerable<Guid> ImageIds;



        public IEnumerable<FacilityBooking> FacilityBookings { get; set; }

        public string Text { get; set; }

        public string ImageCaption { get; set; }


        public string LogoURL { get; set; }


        public IEnumerable<string> ImageURLs { get; set; }


        public IEnumerable<Guid> FacilityIds { get; set; }


    }
}
