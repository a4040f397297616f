/*
 * Maps incoming person-group request objects onto the domain person-group entity and builds the
 * optional address that both mappings share. The first mapping overwrites fields on an existing
 * entity, or on a fresh one when none is given, while the external mapping always creates a new
 * entity typed as an association. Both pass street text and a zip-city id to the address helper,
 * which splits the street into parts and yields null when either input is missing.
 */
using System.Collections.Generic;
using Planner.Domain.DTO;
using Planner.Domain.DTO.External;

namespace Planner.Domain.Converters
{
    public static class PersonGroup
    {
        /// <summary>
        /// Every scalar field is copied over the current values, so passing an existing entity
        /// updates it in place and returns that same instance.
        /// </summary>
        public static Planner.Domain.PersonGroup GetDomainPersonGroupFromPersonGroupRequestDto(PersonGroupRequestDto personGroupRequest, Planner.Domain.PersonGroup currentPersonGroup)
        {
            if (currentPersonGroup == null)
            {
                currentPersonGroup = new Planner.Domain.PersonGroup();
            }

            currentPersonGroup.PersonGroupId = personGroupRequest.PersonGroupId;
            currentPersonGroup.PersonGroupTypeId = personGroupRequest.PersonGroupTypeId;
            currentPersonGroup.Name = personGroupRequest.Name;
            currentPersonGroup.Description = personGroupRequest.Description;
            currentPersonGroup.IsDeleted = personGroupRequest.IsDeleted;

            currentPersonGroup.IsBookableOnlilne = personGroupRequest.IsBookableOnlilne;
            currentPersonGroup.IsAllowedGrants = personGroupRequest.IsAllowedGrants;
            currentPersonGroup.MobileNumber = personGroupRequest.MobileNumber;
            currentPersonGroup.PhoneNumber = personGroupRequest.PhoneNumber;
            currentPersonGroup.Email = personGroupRequest.Email;
            currentPersonGroup.Cvr = personGroupRequest.Cvr;
            currentPersonGroup.Url = personGroupRequest.Url;
            currentPersonGroup.ProductionUnitNumber = personGroupRequest.ProductionUnitNumber;

            // Null link collections become empty lists, so callers can enumerate links without
            // null checks; a non-null list from the request is assigned directly.
            currentPersonGroup.PersonGroupPersonStatusLinks = personGroupRequest.PersonGroupPersonStatusLinks ?? new List<Planner.Domain.PersonGroupPersonStatusLink>();
            currentPersonGroup.PersonGroupAttributeLinks = personGroupRequest.PersonGroupAttributeLinks ?? new List<Planner.Domain.PersonGroupAttributeLink>();

            // The address is replaced only when the street has visible text and the zip-city id is
            // not the empty Guid; otherwise the entity's Address is left untouched.
            if (!string.IsNullOrWhiteSpace(personGroupRequest.Street) && personGroupRequest.ZipCityId != System.Guid.Empty)
            {
                currentPersonGroup.Address = GetAddressLiteFromStreetAndZipCityId(personGroupRequest.Street, personGroupRequest.ZipCityId, personGroupRequest.AddressDescription);
            }

            return currentPersonGroup;
        }

        /// <summary>
        /// The request's own address contributes only its street, and the null-conditional access
        /// lets a missing address object fall through to a null street and so a null Address.
        /// </summary>
        public static Planner.Domain.PersonGroup GetDomainPersonGroupFromPersonGroupExternalRequestDto(PersonGroupExternalRequestDto personGroupRequest, System.Nullable<System.Guid> zipCityId)
        {
            return new Planner.Domain.PersonGroup()
            {
                PersonGroupTypeId = Planner.Domain.Constants.PersonGroupTypeConsts.AssociationId,
                Name = personGroupRequest.Name,
                IsAllowedGrants = personGroupRequest.AllowedGrantsEnum == Planner.Domain.Enums.External.AllowedGrantsEnum.GrantsAllowed,
                PhoneNumber = personGroupRequest.PhoneNumber,
                Email = personGroupRequest.Email,
                Cvr = personGroupRequest.Cvr,
                ProductionUnitNumber = personGroupRequest.ProductionUnitNumber,
                Address = GetAddressLiteFromStreetAndZipCityId(personGroupRequest.Address?.Street, zipCityId, string.Empty)
            };
        }

        /// <summary>
        /// Returns null unless a zip-city id is present and the street is non-empty; otherwise the
        /// split street parts, the id and the description form a new address.
        /// </summary>
        public static Planner.Domain.Address GetAddressLiteFromStreetAndZipCityId(string street, System.Nullable<System.Guid> zipCityId, string addressDescription)
        {
            // A whitespace-only street or an empty Guid still passes this test, which is looser
            // than the check in the first mapping.
            if (zipCityId.HasValue && !string.IsNullOrEmpty(street))
            {
                Norvira.General.AddressSplitter.SplitAddress(street, out var streetName, out var buildingIdentifier, out var floorIdentifier, out var suiteIdentifier);
                return new Planner.Domain.Address()
                {
                    StreetName = streetName,
                    BuildingIdentifier = buildingIdentifier,
                    FloorIdentifier = floorIdentifier,
                    SuiteIdentifier = suiteIdentifier,
                    ZipCityId = zipCityId.Value,
                    Description = addressDescription
                };
            }
            else
            {
                return null;
            }
        }
    }
}
