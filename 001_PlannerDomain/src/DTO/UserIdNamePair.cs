using System;

namespace Planner.Domain.DTO
{
    /// <summary>
    /// A simple tuple structure simply storing a user id together with a name of a user.
    /// </summary>
    [Serializable]
    public class UserIdNamePair
    {
        public Guid UserId { get; set; }

        public string Name { get; set; }
    }
}
