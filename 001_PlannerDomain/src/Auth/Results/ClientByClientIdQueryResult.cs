/*
 * Immutable wrapper around the ClientDto found by client id. Client is set only through the
 * constructor, and nothing stops it from being null.
 */
using System;
using Planner.Domain.Auth.Results.Dto;

namespace Planner.Domain.Auth.Results
{
    [Serializable]
    public class ClientByClientIdQueryResult
    {
        public ClientByClientIdQueryResult(ClientDto client)
        {
            Client = client;
        }

        public ClientDto Client { get; }
    }
}
