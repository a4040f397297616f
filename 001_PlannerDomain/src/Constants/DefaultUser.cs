/*
 * Holds a fixed external user id and two name strings, one for the system and one for an external
 * system.
 */
using System;

namespace Planner.Domain.Constants
{
    public static class DefaultUser
    {
        public static readonly Guid ExternalUserId = new Guid("3DDDD28D-E6F7-4FAD-B019-D0A5A8588F68");

        public const string System = "System";
        public const string ExternalSystem = "External System";
    }
}
