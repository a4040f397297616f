using System;

namespace Planner.Domain
{
    /// <summary>
    /// Resource Property
    /// </summary>
    [Serializable]
    public class ResourceProperty
    {
        /// <summary>
        /// Id
        /// </summary>
        public Guid Id { get; set; }
        
        /// <summary>
        /// Name
        /// </summary>
        public string Name { get; set; }
        
        /// <summary>
        /// IsStringValue
        /// </summary>
        public bool IsStringValue { get; set; }
        
        /// <summary>
        /// IsDecimalValue
        /// </summary>
        public bool IsDecimalValue { get; set; }
        
        /// <summary>
        /// CreatedBy
        /// </summary>
        public string CreatedBy { get; set; }
        
        /// <summary>
        /// CreationTime
        /// </summary>
        public DateTime CreationTime { get; set; }
        
        /// <summary>
        /// ChangedBy
        /// </summary>
        public string ChangedBy { get; set; }
        
        /// <summary>
        /// ChangedTime
        /// </summary>
        public DateTime ChangedTime { get; set; }
    }
}
