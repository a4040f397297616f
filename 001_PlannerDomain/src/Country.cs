using System;

namespace Planner.Domain
{
    [Serializable]
    public class Country
    {
        /// <summary>These are two constants that represent the country of Denmark.
        /// The reason there are two versions of the same ID is that strings cannot be used in attributes.
        /// The reason it's being treated as a constant is that it will never change. The backend is only ever going to care about Denmark.
        /// If ever the need should arise to move away from this constant, it's a foregone conclusion that the backend should no longer care about the actual value. 
        /// Instead there should be a replacement database table that points at the actual countries the system should care about. It's a simple join, so it shouldn't hurt performance.
        /// It's better to keep it simple than to sit around wondering about a theoretical problem that will never arise.</summary>
        public const string DefaultCountry = "09AB236B-51BC-4B2B-BC8D-F51CC7B4BE5F";
        /// <summary>
        /// Parsed once at type load from DefaultCountry; the string form exists only for attribute
        /// arguments, which cannot take a Guid.
        /// </summary>
        public static readonly Guid DefaultCountryId = Guid.Parse(DefaultCountry); // use this one if you can instead of the string def
        public string CountryCode { get; set; }
        public Guid CountryId { get; set; }
        public string Name { get; set; }
    }
}
