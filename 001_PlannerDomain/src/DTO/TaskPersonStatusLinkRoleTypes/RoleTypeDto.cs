using System;

namespace Planner.Domain.DTO.TaskPersonStatusLinkRoleTypes
{
    /// <summary>
    /// Data transfer object for representing relevant properties of a task person
    /// status link role type ("Opgave borger status deltager rolle typer").
    /// </summary>
    [Serializable]
    public class RoleTypeDto
    {
        /// <summary>
        /// The role type identifier ("Rolle typens ID")
        /// </summary>
        public Guid TaskPersonStatusLinkRoleTypeId { get; set; }

        /// <summary>
        /// The role type name ("Rolletypenavn")
        /// </summary>
        public string RoleName { get; set; }

        /// <summary>
        /// The role type description ("Rolletypebeskrivelse")
        /// </summary>
        public string RoleDescription { get; set; }

        /// <summary>
        /// Is this role type the default ("ErStandardForForvaltningsplanen")
        /// </summary>
        public bool IsDefault { get; set; }

        /// <summary>
        /// Is this role type enabled in the administration ("ErAktivIAdministrationsfladen")
        /// </summary>
        public bool IsEnabled { get; set; }

        /// <summary>
        /// Does this role type have external instead of internal resources ("ErEksterne")
        /// </summary>
        public bool IsExternal { get; set; }

        /// <summary>
        /// Is this role type already attached to task orders ("AltsåErKnyttetTilOpgaver")
        /// </summary>
        public bool IsAttachedToTaskOrders { get; set; }

        /// <summary>
        /// Is this role type already attached to any tasks ("ErAltsåKnyttetTilMoeder")
        /// </summary>
        public bool IsAttachedToTasks { get; set; }

        /// <summary>
        /// Is this role type able to be picked as the default ("KanVaelgesSomStandard")
        /// </summary>
        public bool CanBePickedAsDefault { get; set; }

        /// <summary>
        /// Is this a system role type or is it a custom one ("ErSystemet")
        /// </summary>
        public bool IsSystem { get; set; }
    }
}
