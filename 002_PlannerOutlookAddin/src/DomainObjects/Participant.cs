/*
 * Holds a participant's id, name, type, optional identifier and optional role link, and builds a
 * display text from them.
 */
using Planner.OutlookAddin.DomainObjects.Enums;
using Planner.OutlookAddin.Helpers;
using System;

namespace Planner.OutlookAddin.DomainObjects
{
    public class Participant
    {
        public string Name { get; set; }
        public Guid Id { get; set; }
        public ParticipantTypeEnum ParticipantTypeEnum { get; set; }
        public string CivilRegistrationIdentifier { get; set; }
        public Guid? TaskPersonStatusLinkRoleTypeId { get; set; }

        /// <summary>
        /// Example: identifier I, name N and type T give "I, N (" plus the translation of
        /// "General.T" plus ")". A blank identifier drops the "I, " prefix.
        /// </summary>
        public string DisplayValue
        {
            get
            {
                string displayValue = (!string.IsNullOrWhiteSpace(CivilRegistrationIdentifier) ? $"{CivilRegistrationIdentifier}, " : "");
                string participantTypeText = LocalizationHelper.Translate($"General.{ParticipantTypeEnum}");
                displayValue += $"{Name} ({participantTypeText})";
                return displayValue;
            }
        }
    }
}
