/*
 * Serializable row granting one right, by integer id, to one user.
 */
using System;

namespace Planner.Domain
{
    [Serializable]
    public class UserRightLink
    {
        public Guid UserRightLinkId { get; set; }
        public Guid UserId { get; set; }
        public int RightId { get; set; }
    }
}
