/*
 * Describes one merge field as a generic struct: display metadata, a function that turns a source
 * object into text, and the shipment types for which the field must render empty.
 * GetFormattedValue runs the function on a given source, while GetExampleValue returns the stored
 * sample; both give an empty string when the shipment type is disallowed or the result is null.
 * The shorter constructors chain to the full one, defaulting the example to an empty string and
 * the disallowed list to an empty array.
 */
using Newtonsoft.Json;
using Planner.Domain.Enums.Communication;
using System;
using System.Linq;
using System.Runtime.Serialization.Json;

namespace Planner.Domain.MergeFields
{
    [Serializable]
    public struct MergeField<TSource>
    {
        public string Name { get; }

        public string Description { get; }

        public MergeFieldGroupEnum MergeFieldGroup { get; }

        /// <summary>
        /// The attribute targets the compiler-generated backing field, so the delegate is left out
        /// of binary serialization and a deserialized copy holds a null Func.
        /// </summary>
        [field: NonSerialized]
        public Func<TSource, string> Func { get; }
        
        public CommunicationShipmentTypeEnum[] DisallowedShipmentTypes { get; }

        public string ExampleValue { get; }

        public MergeField(string name, string description, MergeFieldGroupEnum mergeFieldGroupEnum, Func<TSource, string> func, string ExampleValue, CommunicationShipmentTypeEnum[] disallowedShipmentTypes)
        {
            Name = name;
            Description = description;
            MergeFieldGroup = mergeFieldGroupEnum;
            Func = func;
            this.ExampleValue = ExampleValue;
            DisallowedShipmentTypes = disallowedShipmentTypes;
        }

        public MergeField(string name, string description, MergeFieldGroupEnum mergeFieldGroupEnum, Func<TSource, string> func, string ExampleValue)
            : this(name, description, mergeFieldGroupEnum, func, ExampleValue, new CommunicationShipmentTypeEnum[0])
        {
        }

        public MergeField(string name, string description, MergeFieldGroupEnum mergeFieldGroupEnum, Func<TSource, string> func, CommunicationShipmentTypeEnum[] disallowedShipmentTypes)
            : this(name, description, mergeFieldGroupEnum, func, string.Empty, disallowedShipmentTypes)
        {
        }

        public MergeField(string name, string description, MergeFieldGroupEnum mergeFieldGroupEnum, Func<TSource, string> func)
            : this(name, description, mergeFieldGroupEnum, func, string.Empty, new CommunicationShipmentTypeEnum[0])
        {
        }

        public string GetFormattedValue(TSource source, CommunicationShipmentTypeEnum communicationType)
        {
            // A null source or a disallowed shipment type returns before Func runs, so Func never
            // needs to handle a null source.
            if (source == null || DisallowedShipmentTypes.Contains(communicationType))
            {
                return string.Empty;
            }

            // A null result from Func is turned into an empty string, so callers always receive a
            // non-null string here.
            return Func(source) ?? string.Empty;
        }

        public string GetExampleValue(CommunicationShipmentTypeEnum communicationType)
        {
            if(DisallowedShipmentTypes.Contains(communicationType))
            {
                return string.Empty;
            }
            return ExampleValue ?? string.Empty;
        }
    }
}
