/*
 * Serializable named setting with a string value and description, plus the names and times of its
 * creator and last changer.
 */
using System;

namespace Planner.Domain
{
    [Serializable]
    public class EnvironmentVariable
    {
        public Guid EnvironmentVariableId { get; set; }
        public string Name { get; set; }
        public string Value { get; set; }
        public string Description { get; set; }
        public string CreatedBy { get; set; }
        public DateTime CreationTime { get; set; }
        public string ChangedBy { get; set; }
        public DateTime ChangedTime { get; set; }
    }
}
