/*
 * Serializable per-user settings: optional department, resource, reception and role ids,
 * localization choices, an automatic calendar update flag and a landing page. Department,
 * Reception and Resource have navigation properties beside their ids; RoleId has none.
 */
using System;

namespace Planner.Domain
{
    [Serializable]
    public class UserSetting
    {
        // References
        public Guid UserId { get; set; }

        public Guid? DepartmentId { get; set; }
        public Guid? ResourceId { get; set; }
        public Guid? ReceptionId { get; set; }
        public Guid? RoleId { get; set; }

        // Navigation properties
        public Department Department { get; set; }

        /// <summary>
        /// The type name is fully qualified because, inside Planner.Domain, the plain name
        /// Reception refers to the Planner.Domain.Reception namespace, not this class.
        /// </summary>
        public Planner.Domain.Reception.Reception Reception { get; set; }
        public Resource Resource { get; set; }

        public Guid? LocalizationCultureId { get; set; }
        public Guid? LocalizationVariantId { get; set; }

        // Properties
        public bool AutomaticCalendarUpdate { get; set; }

        public string LandingPage { get; set; }
    }
}
