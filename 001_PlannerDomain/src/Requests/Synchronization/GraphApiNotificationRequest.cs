/*
 * Binding model for a batch of change notifications held in a list. Each notification carries a
 * change type, subscription details, client state, a lifecycle event and resource data. Either
 * Newtonsoft.Json or System.Text.Json can read it.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Planner.Domain.Requests.Synchronization
{
    [Serializable]
    public class GraphApiNotificationRequest
    {
        public List<GraphApiNotification> Value { get; set; }

    }

    [Serializable]
    public class GraphApiNotification
    {
        public string ChangeType { get; set; }
        public Guid TenantId { get; set; }
        public Guid SubscriptionId { get; set; }
        public DateTime SubscriptionExpirationDateTime { get; set; }
        public string Resource { get; set; }
        public string ClientState { get; set; }
        public string LifecycleEvent { get; set; }
        public NotificationResourceData ResourceData { get; set; }
    }

    [Serializable]
    public class NotificationResourceData
    {
        [JsonProperty(PropertyName = "@odata.type")]
        public string ODataType { get; set; }
        [JsonProperty(PropertyName = "@odata.id")]
        public string ODataId { get; set; }
        [System.Text.Json.Serialization.JsonPropertyName("@odata.id")]
        public string AlternativeODataId { get => ODataId; set => ODataId = value; }
        [System.Text.Json.Serialization.JsonPropertyName("@odata.type")]
        public string AlternativeODataType { get => ODataType; set => ODataType = value; }
        [System.Text.Json.Serialization.JsonPropertyName("@odata.etag")]
        public string AlternativeODataEtag { get => ODataEtag; set => ODataEtag = value; }
        [JsonProperty(PropertyName = "@odata.etag")]
        public string ODataEtag { get; set; }
        public string Id { get; set; }
    }
}
