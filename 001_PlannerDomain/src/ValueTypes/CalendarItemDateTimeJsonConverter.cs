/*
 * Reads and writes the struct as a plain JSON date, for both Newtonsoft.Json and System.Text.Json,
 * and truncates to whole minutes on read through the constructor.
 */
using System;
using Newtonsoft.Json;

namespace Planner.Domain.ValueTypes;

[Serializable]
public sealed class CalendarItemDateTimeJsonConverter: JsonConverter<CalendarItemDateTime>
{
    public override CalendarItemDateTime ReadJson(JsonReader reader
        , Type objectType
        , CalendarItemDateTime existingValue
        , bool hasExistingValue
        , JsonSerializer serializer
    )
    {
        // A JSON null yields default, whose Value is DateTime.MinValue, rather than an error.
        if (reader.TokenType == JsonToken.Null) { return default; }

        // The date is parsed under this serializer's own settings.
        var obj = serializer.Deserialize<DateTime>(reader);

        return new CalendarItemDateTime(obj);
    }

    public override void WriteJson(JsonWriter writer, CalendarItemDateTime value, JsonSerializer serializer)
    {
        serializer.Serialize(writer, value.Value);
    }
}

/// <summary>
/// No attribute attaches this converter, so it is used only where it is added to the serializer
/// options.
/// </summary>
[Serializable]
public sealed class CalendarItemDateTimeSystemTextJsonConverter: System.Text.Json.Serialization.JsonConverter<CalendarItemDateTime>
{
    public override CalendarItemDateTime Read(ref System.Text.Json.Utf8JsonReader reader
        , Type typeToConvert
        , System.Text.Json.JsonSerializerOptions options
    )
    {
        // A JSON null is not mapped to default here; GetDateTime needs an ISO 8601 string token
        // and throws otherwise.
        return new CalendarItemDateTime(reader.GetDateTime());
    }

    public override void Write(System.Text.Json.Utf8JsonWriter writer
        , CalendarItemDateTime value
        , System.Text.Json.JsonSerializerOptions options
    )
    {
        writer.WriteStringValue(value.Value);
    }
}
