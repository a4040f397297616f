/*
 * Flags choose what is loaded with a person group: its address, persons, attributes, group type
 * and file metadata. Each defaults to false.
 */
using System;
using Planner.Domain.SecurityModule;

namespace Planner.Domain.Requests
{
    /// <summary>
    /// include request object for specifying to included additional stuff in the object
    /// </summary>
    [Serializable]
    public class PersonGroupIncludeRequest
    {
        public Boolean IncludeAddress { get; set; }
        public Boolean IncludePersons { get; set; }
        public Boolean IncludePersonGroupAttributes { get; set; }
        public Boolean IncludePersonGroupType { get; set; }
        public Boolean IncludePersonGroupFilesMetadata { get; set; }
    }
}
