/*
 * Pairs an initial access grant id with a Cvr string.
 */
using System;

namespace Planner.Domain.Auth.Results.Dto
{
    [Serializable]
    public class InitialAccessGrantDto
    {
        public Guid InitialAccessGrantId { get; set; }
        public string Cvr { get; set; }
    }
}
