/*
 * Serializable caseworker contact row whose IsPhoneNumberInvalid flag is recomputed from
 * PhoneNumber on each read.
 */
using System;
using Norvira.Validation;

namespace Planner.Domain.DTO;

[Serializable]
public class CaseworkerPhoneNumberDto
{
    public Guid ResourceId { get; set; }
    public string Name { get; set; }
    public string PhoneNumber { get; set; }
    /// <summary>
    /// A null number counts as invalid before the validator is called, so the validator never
    /// receives null.
    /// </summary>
    public bool IsPhoneNumberInvalid => PhoneNumber == null || !Validator.IsValidPhoneNumber(PhoneNumber);
}
