/*
 * Serializable person lookup request keyed by email, implementing
 * IPersonByEmailRequestValidationContract and adding name, phone and organisation fields.
 */
using Planner.Domain.Persons;
using System;

namespace Planner.Domain.NorviraPlannerApi.Persons;

[Serializable]
public class PersonByEmailRequest : IPersonByEmailRequestValidationContract
{
    public string Email { get; set; }
    public string GivenName { get; set; }
    public string SurName { get; set; }
    public string PhoneNumber { get; set; }
    public string Organisation { get; set; }
}
