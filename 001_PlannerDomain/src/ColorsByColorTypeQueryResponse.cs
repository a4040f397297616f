/*
 * Serializable result row carrying a color's id, name and color code.
 */
using System;

namespace Planner.Domain
{
    [Serializable]
    public class ColorsByColorTypeQueryResponse
    {
        public Guid ColorId { get; set; }
        public string Name { get; set; }
        public string ColorCode { get; set; }
    }
}
