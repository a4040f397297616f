using System;

namespace Planner.Domain
{
    /// <summary>
    /// Resource Property Link
    /// </summary>
    [Serializable]
    public class ResourcePropertyLink
    {
        /// <summary>
        /// ResourceId
        /// </summary>
        public Guid ResourceId { get; set; }
        
        /// <summary>
        /// ResourcePropertyId
        /// </summary>
        public Guid ResourcePropertyId { get; set; }
        
        /// <summary>
        /// StringValue
        /// </summary>
        public string StringValue { get; set; }
        
        /// <summary>
        /// DecimalValue
        /// </summary>
        public decimal? DecimalValue { get; set; }
        
        /// <summary>
        /// ResourceProperty
        /// </summary>
        public ResourceProperty ResourceProperty { get; set; }
    }
}
