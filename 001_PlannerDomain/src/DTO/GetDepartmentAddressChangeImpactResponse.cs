/*
 * Returns a single count as the result of an address change impact query.
 */
using System;

namespace Planner.Domain.DTO
{
    [Serializable]
    public class GetDepartmentAddressChangeImpactResponse
    {
        public int Count { get; set; }  
    }
}
