/*
 * One flat person group row for spreadsheet data: name, type, Cvr, production unit number, contact
 * details, address, description and two booleans.
 */
using System;

namespace Planner.Domain.Queries.PersonGroup;

[Serializable]
public class PersonGroupExcelRow
{
    public string Name { get; set; }
    public string TypeName { get; set; }
    public string Cvr { get; set; }
    public string ProductionUnitNumber { get; set; }
    public string Email { get; set; }
    public string PhoneNumber { get; set; }
    public string MobileNumber { get; set; }
    public string Url { get; set; }
    public string Street { get; set; }
    public string ZipCode { get; set; }
    public string City { get; set; }
    public string AddressDescription { get; set; }
    public bool IsBookableOnline { get; set; }
    public bool IsAllowedGrants { get; set; }

    public string Description { get; set; }

    /// <summary>
    /// Attributes and ContactPersons are plain string arrays, null unless assigned.
    /// </summary>
    public string[] Attributes { get; set; }

    public string[] ContactPersons { get; set; }
}
