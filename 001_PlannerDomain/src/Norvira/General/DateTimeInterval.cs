using System;

namespace Norvira.General
{
    /// <summary>
    /// A time interval; the domain only reads its start.
    /// </summary>
    [Serializable]
    public class DateTimeInterval
    {
        public DateTime Start { get; set; }
    }
}
