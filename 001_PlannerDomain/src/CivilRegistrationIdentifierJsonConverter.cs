/*
 * Serializes the civil registration identifier as a bare JSON string instead of an object with a
 * Value property.
 */
using System;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace Planner.Domain
{
    /// <summary>
    /// Reads and writes the identifier as a plain JSON string.
    /// </summary>
    public class CivilRegistrationIdentifierJsonConverter : JsonConverter<CivilRegistrationIdentifier>
    {
        public override CivilRegistrationIdentifier Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options)
        {
            // GetString throws unless the token is a string or null; a null string becomes a null
            // identifier through the explicit cast.
            return (CivilRegistrationIdentifier)reader.GetString();
        }

        public override void Write(Utf8JsonWriter writer, CivilRegistrationIdentifier value, JsonSerializerOptions options)
        {
            writer.WriteStringValue(value.Value);
        }
    }
}
