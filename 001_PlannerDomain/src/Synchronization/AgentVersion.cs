/*
 * Stored agent build: name, build and assembly version strings, and the binary payload in Data. It
 * also has audit fields for creation and for changes, where the change time is optional.
 */
using System;

namespace Planner.Domain.Synchronization
{
    [Serializable]
    public class AgentVersion
    {
        public int AgentVersionId { get; set; }
        public string Name { get; set; }
        public string Build { get; set; }
        public string AssemblyVersion { get; set; }
        public byte[] Data { get; set; }
        public DateTime? ChangedTime { get; set; }
        public string ChangedBy { get; set; }
        public DateTime CreationTime { get; set; }
        public string CreatedBy { get; set; }
    }
}
