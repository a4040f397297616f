/*
 * Serializable lookup of an external system by int id and name.
 */
using System;

namespace Planner.Domain
{
    [Serializable]
    public class ExternalSystem
    {
        public int ExternalSystemId { get; set; }
        public string Name { get; set; }
    }
}
