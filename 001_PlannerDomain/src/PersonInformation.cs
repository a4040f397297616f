/*
 * Serializable pair of a person status id and a person identifier string.
 */
using System;

namespace Planner.Domain
{
    [Serializable]
    public class PersonInformation
    {
        public Guid PersonStatusId { get; set; }
        public string PersonIdentifier { get; set; }
    }
}
