using System;

namespace Planner.Domain.Synchronization
{
    /// <summary>
    /// Serializable lookup record pairing an Exchange version id with its name.
    /// </summary>
    [Serializable]
    public class ExchangeVersion
    {
        public int ExchangeVersionId { get; set; }
        public string Name { get; set; }
    }
}
