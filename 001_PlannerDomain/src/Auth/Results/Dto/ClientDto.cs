/*
 * Client application record: id and secret, name, ApplicationType, an Active flag, the refresh
 * token lifetime as an int whose unit is not stated, and an allowed origin.
 */
using System;
using Planner.Domain.Auth.Enums;

namespace Planner.Domain.Auth.Results.Dto
{
    [Serializable]
    public class ClientDto
    {
        public string Id { get; set; }

        public string Secret { get; set; }

        public string Name { get; set; }

        public ApplicationType ApplicationType { get; set; }

        public bool Active { get; set; }

        public int RefreshTokenLifetime { get; set; }

        public string AllowedOrigin { get; set; }
    }
}
