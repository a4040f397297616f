/*
 * Maps person data into the PersonResponseDto returned to callers. One source is a domain person
 * combined with separately loaded contact details and an optional address; the other is a flat
 * PersonBaseDto. Both mappers return null when the person is null, so callers must handle a
 * missing response rather than an empty one.
 */
using Planner.Domain.DTO.Person;
using Planner.Domain.Persons;
using Planner.Domain.PersonStatusContactDetails;
using Planner.Utility.String;

namespace Planner.Domain.Converters
{
    public static class Person
    {
        /// <summary>
        /// GivenName and SurName become FirstName and LastName. Email, mobile number and both
        /// notification flags come from contactDetails, not from the person.
        /// </summary>
        public static PersonResponseDto GetPersonResponseFromDomainPerson(Planner.Domain.Person person, PersonContactDetailsDto contactDetails, Address address)
        {
            if (person == null)
            {
                return null;
            }

            var personResponseDto = new PersonResponseDto
            {
                PersonStatusId = person.PersonStatusId,
                FirstName = person.GivenName,
                MiddleName = person.MiddleName,
                LastName = person.SurName,
                Cpr = person.Cpr,
                OnlineUsername = person.OnlineUserName,
                EmailAddress = contactDetails.EmailAddress,
                MobileNumber = contactDetails.MobileNumber,
                AllowTextNotification = contactDetails.AllowTextNotification,
                AllowEmailNotification = contactDetails.AllowEmailNotification
            };

            // When no address is given, PersonAddress is not set, so the response carries no
            // address object at all.
            if (address != null)
            {
                // AddressStringHelper combines the street name and the building, floor and suite
                // identifiers into one street string. City name and zip code are copied from the
                // address's ZipCity.
                var street = AddressStringHelper.GetStreet(
                    address.StreetName,
                    address.BuildingIdentifier,
                    address.FloorIdentifier,
                    address.SuiteIdentifier);

                personResponseDto.PersonAddress = new PersonAddressDto
                {
                    CityName = address.ZipCity.CityName,
                    ZipCode = address.ZipCity.ZipCode,
                    AddressStreet = street
                };
            }

            return personResponseDto;
        }

        public static PersonResponseDto GetPersonResponseFromPersonBaseDto(PersonBaseDto person)
        {
            if (person == null)
            {
                return null;
            }

            // Unlike the domain mapper, this one does not set MiddleName or PersonAddress.
            var personResponseDto = new PersonResponseDto
            {
                PersonStatusId = person.PersonStatusId,
                FirstName = person.GivenName,
                LastName = person.SurName,
                EmailAddress = person.EmailAddress,
                Cpr = person.Cpr,
                OnlineUsername = person.OnlineUserName,
                MobileNumber = person.MobileNumber,
                AllowTextNotification = person.AllowTextNotification,
                AllowEmailNotification = person.AllowEmailNotification
            };

            return personResponseDto;
        }
    }
}
