/*
 * Serializable pairing of a person group type with a role type; MaxRoleCount is nullable, so a
 * pairing can carry no limit at all.
 */
using System;

namespace Planner.Domain
{
    [Serializable]
    public class PersonGroupTypePersonGroupPersonStatusLinkRoleType
    {
        public Guid PersonGroupTypePersonGroupPersonStatusLinkRoleTypeId { get; set; }
        public Guid PersonGroupTypeId { get; set; }
        public Guid PersonGroupPersonStatusLinkRoleTypeId { get; set; }
        public int? MaxRoleCount { get; set; }
    }
}
