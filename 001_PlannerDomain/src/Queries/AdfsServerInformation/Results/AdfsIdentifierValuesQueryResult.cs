/*
 * Serializable row tying a DepartmentAdfsId to an identifier value string and the department's
 * name.
 */
using System;

namespace Planner.Domain.Queries.AdfsServerInformation.Results;

[Serializable]
public class AdfsIdentifierValuesQueryResult
{
    public Guid DepartmentAdfsId { get; set; }
    
    public string AdfsIdentifierValue { get; set; }
    
    public string DepartmentName { get; set; }
}
