/*
 * Serializable pair of ids whose JSON property names are fixed in camelCase by the JsonProperty
 * attributes.
 */
using System;
using Newtonsoft.Json;

namespace Planner.Domain.DTO;

[Serializable]
public class ChanceQueueFetchedDto
{
    [JsonProperty("responsibleResourceId")]
    public Guid ResponsibleResourceId { get; set; }
    [JsonProperty("chanceQueueBookingId")]
    public Guid ChanceQueueBookingId { get; set; }
}
