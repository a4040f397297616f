/*
 * Wraps Json.NET for converting between strings and objects, with a camelCase variant for output.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;

namespace Planner.Domain.Extensions;

public static class ObjectExtensions
{
    /// <summary>
    /// Null, empty or whitespace-only text returns default(T), which is null for reference types
    /// and zero for numbers, instead of reaching the deserializer.
    /// </summary>
    public static T FromJson<T>(this string json)
    {
        return string.IsNullOrWhiteSpace(json) ? default(T) : JsonConvert.DeserializeObject<T>(json);
    }

    /// <summary>
    /// A null value returns null rather than the JSON literal "null"; default settings keep
    /// property names as declared.
    /// </summary>
    public static string ToJson(this object value)
    {
        return value == null ? null : JsonConvert.SerializeObject(value);
    }

    public static string ToCamelCaseJson(this object value)
    {
        if (value == null)
            return null;
        // New settings are built on each call; CamelCaseNamingStrategy writes a property StartTime
        // as startTime.
        return JsonConvert.SerializeObject(value,
            new JsonSerializerSettings
            {
                ContractResolver = new DefaultContractResolver
                {
                    NamingStrategy = new CamelCaseNamingStrategy()
                }
            });
    }
}
