/*
 * Carries an external identifier and an email, which Json.NET reads and writes under the names
 * SystemUserId and InternalEmailAddress.
 */
using Newtonsoft.Json;

using System;

namespace Planner.Domain
{
    [Serializable]
    public class ExternalIdAndEmail
    {
        [JsonProperty("SystemUserId")]
        public string ExternalIdentifier { get; set; }

        [JsonProperty("InternalEmailAddress")]
        public string Email { get; set; }
    }
}
