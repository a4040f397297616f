/*
 * Tests for merge fields, which turn domain DTOs into message text per shipment channel: email,
 * SMS or letter. Each field is a static member of MergeFields. GetFormattedValue takes a DTO and a
 * channel, and GetExampleValue or GetExampleValues supply sample text per channel; a field blocked
 * for a channel gives an empty string or is missing from that channel's examples. Date output
 * depends on the thread culture, so one helper switches to the invariant culture and restores the
 * old one. The file also covers address formatting and the CanCitizenBookOfferResponse factories
 * that build localization keys and parameters.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading;
using Planner.Domain.CanCitizenBookOffer;
using Planner.Domain.Enums;
using Planner.Domain.Enums.Communication;
using Planner.Domain.MergeFields;
using Planner.Domain.MergeFields.MergeDtos;
using Xunit;

namespace Planner.Tests.Domain
{
    public class MergeFieldTests
    {
        /// <summary>
        /// Runs the action under the invariant culture and restores the previous culture in
        /// finally, even if the action throws, so date text does not depend on the machine's
        /// locale.
        /// </summary>
        private static T InInvariantCulture<T>(Func<T> action)
        {
            var old = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
            try { return action(); }
            finally { Thread.CurrentThread.CurrentCulture = old; }
        }

        /// <summary>
        /// Builds a task that starts at 09:00 on a fixed day and lasts the given number of minutes;
        /// the duration fields only use the gap between start and end.
        /// </summary>
        private static TaskMergeDto Meeting(int minutes) => new TaskMergeDto
        {
            StartTime = new DateTime(2026, 1, 13, 9, 0, 0),
            EndTime = new DateTime(2026, 1, 13, 9, 0, 0).AddMinutes(minutes)
        };

        [Fact]
        public void D23_MergeFields_FormatValuesPerChannel()
        {
            var task = Meeting(45);
            // The field formats the day after the meeting start, and under the invariant culture
            // it comes out as day/month/year with slashes.
            Assert.Equal("14/01/2026", InInvariantCulture(() => MergeFields.MeetingDatePlus1MergeField.GetFormattedValue(task, CommunicationShipmentTypeEnum.Email)));
            var person = new PersonMergeDto { CivilRegistrationIdentifer = "010180-1234" };
            // The civil registration number is blanked on SMS even though it is set.
            Assert.Equal("", MergeFields.PersonCivilRegistrationIdentiferMergeField.GetFormattedValue(person, CommunicationShipmentTypeEnum.Sms));
            var address = new AddressMergeDto { StreetName = "Main Street", BuildingIdentifier = "4", FloorIdentifier = "2", SuiteIdentifier = "th", ZipCode = "8000", City = "Aarhus" };
            // Street and building come first, then floor and suite, then zip code and city, each
            // group separated by ", ".
            Assert.Equal("Main Street 4, 2 th, 8000 Aarhus", address.GetFullAddress());
            // Durations under an hour print as "N min " with a trailing space.
            Assert.Equal("45 min ", MergeFields.TaskSeriesDurationMergeField.GetFormattedValue(task, CommunicationShipmentTypeEnum.Email));
            var sender = new SenderMergeDto { Department = new DepartmentMergeDto { Description = "Head office" }, SenderResource = new SenderResourceMergeDto { Description = "Long-term unemployed" } };
            // The consultant description is taken from the sender resource, not from the
            // department.
            Assert.Equal("Long-term unemployed", MergeFields.MeetingConsultantDescriptionMergeField.GetFormattedValue(sender, CommunicationShipmentTypeEnum.Email));
        }

        [Fact]
        public void D23_MergeFields_BlockedShipmentTypesInExamples()
        {
            // Examples are built per channel, so a field blocked for a channel does not appear in
            // that channel's list.
            var sms = MergeFields.GetExampleValues(CommunicationShipmentTypeEnum.Sms).Select(x => x.Name).ToList();
            var email = MergeFields.GetExampleValues(CommunicationShipmentTypeEnum.Email).Select(x => x.Name).ToList();
            var letter = MergeFields.GetExampleValues(CommunicationShipmentTypeEnum.Letter).Select(x => x.Name).ToList();

            // All three forms of the CPR field (plain, party-templated and applicant) appear only
            // among the letter examples.
            foreach (var cpr in new[] { "PersonCPR", "{PartyType}_PersonCPR", "AnsøgerPart_PersonCPR" })
            {
                Assert.DoesNotContain(cpr, sms);
                Assert.DoesNotContain(cpr, email);
                Assert.Contains(cpr, letter);
            }
            // The QR code image field is the reverse case and appears only among the email
            // examples.
            Assert.Contains("PersonIdentifierQRCodeImage:", email);
            Assert.DoesNotContain("PersonIdentifierQRCodeImage:", sms);
            Assert.DoesNotContain("PersonIdentifierQRCodeImage:", letter);
            Assert.Contains("MødeDato", sms);
            // Named-argument examples are stored as well.
            Assert.Contains(("PersonFornavn", "Jens"), MergeFields.GetExampleValues(CommunicationShipmentTypeEnum.Sms));

            // A blocked field gives an empty example value instead of throwing.
            Assert.Equal("", MergeFields.ApplicantCpr.GetExampleValue(CommunicationShipmentTypeEnum.Email));
            Assert.Equal("200175-5678", MergeFields.ApplicantCpr.GetExampleValue(CommunicationShipmentTypeEnum.Letter));
            // A null DTO, or a DTO with the source property unset, gives an empty string.
            Assert.Equal("", MergeFields.MeetingDateMergeField.GetFormattedValue(null, CommunicationShipmentTypeEnum.Email));
            Assert.Equal("", MergeFields.PersonFornavnMergeField.GetFormattedValue(new PersonMergeDto(), CommunicationShipmentTypeEnum.Email));
        }

        [Fact]
        public void D23_MergeFields_CancellationLinkKidsAndDurationBranches()
        {
            var task = Meeting(30);
            task.CancellationLink = "https://x/cancel";
            task.TaskTypeExternalLinks = new[] { new TaskTypeExternaLinksMergeDto { ExternalSystem = ExternalSystemEnum.Quadaza, ExternalId = "17" } };
            // While IsCancellationPossible is false the field shows a Danish notice instead of the
            // link, even though a link is set.
            Assert.Equal("Det er ikke muligt at aflyse mødet", MergeFields.CancellationLinkMergeField.GetFormattedValue(task, CommunicationShipmentTypeEnum.Email));
            task.IsCancellationPossible = true;
            Assert.Equal("https://x/cancel", MergeFields.CancellationLinkMergeField.GetFormattedValue(task, CommunicationShipmentTypeEnum.Email));
            task.ServiceProvider = ServiceProviderEnum.Quadaza;
            // After ServiceProvider is set, a different notice replaces the link even though
            // cancellation is possible, so the provider check wins over the link.
            Assert.StartsWith("Dette link kan ikke", MergeFields.CancellationLinkMergeField.GetFormattedValue(task, CommunicationShipmentTypeEnum.Email));

            var parties = new List<PartyTypeMergeDto>
            {
                new PartyTypeMergeDto { FullName = "Emma", PartyType = "Barn", IsParticipating = true },
                new PartyTypeMergeDto { FullName = "Oliver", PartyType = "barn 2", IsParticipating = false },
                new PartyTypeMergeDto { FullName = "Anna", PartyType = "Mor", IsParticipating = true },
                new PartyTypeMergeDto { FullName = "Karl", PartyType = "barn", IsParticipating = true }
            };
            // Matching on "barn" ignores case, since "Barn" and "barn" are both kept; the "Mor"
            // party and the non-participating "barn 2" party are left out. The remaining names are
            // joined by ", " in list order.
            Assert.Equal("Emma, Karl", MergeFields.PartyAllKids.GetFormattedValue(parties, CommunicationShipmentTypeEnum.Letter));

            // Whole hours use "time" for one and "timer" for more, minutes are added only when not
            // zero (90 gives "1 time 30 min "), and 0 minutes gives an empty string.
            Assert.Equal("2 timer ", MergeFields.TaskSeriesDurationMergeField.GetFormattedValue(Meeting(120), CommunicationShipmentTypeEnum.Email));
            Assert.Equal("1 time ", MergeFields.TaskSeriesDurationMergeField.GetFormattedValue(Meeting(60), CommunicationShipmentTypeEnum.Email));
            Assert.Equal("1 time 30 min ", MergeFields.TaskSeriesDurationMergeField.GetFormattedValue(Meeting(90), CommunicationShipmentTypeEnum.Email));
            Assert.Equal("", MergeFields.TaskSeriesDurationMergeField.GetFormattedValue(Meeting(0), CommunicationShipmentTypeEnum.Email));
            // An empty room array gives a Danish "no rooms" text instead of an empty string.
            Assert.Equal("ingen lokaler tilknyttet", MergeFields.MeetingRoomsMergeField.GetFormattedValue(new TaskMergeDto { HardwareResources = new HardwareResourceMergeDto[0] }, CommunicationShipmentTypeEnum.Email));
        }

        [Fact]
        public void D23_AddressMergeDto_LineFallbackAndPartialFloor()
        {
            // With no street name the free-text address line is used.
            Assert.Equal("Free text 1", new AddressMergeDto { AddressLine = "Free text 1" }.GetFormattedAddress());
            // Once a street is present the address line is ignored, and with no floor only the
            // suite follows the comma.
            Assert.Equal("Main 4, th", new AddressMergeDto { StreetName = "Main", BuildingIdentifier = "4", SuiteIdentifier = "th", AddressLine = "ignored" }.GetFormattedAddress());
            // An empty DTO gives a single space, so callers testing for empty text have to trim.
            Assert.Equal(" ", new AddressMergeDto().GetFormattedAddress());
        }

        [Fact]
        public void D24_CanCitizenBookOffer_FactoriesSetKeysAndParams()
        {
            // Each factory sets Title and Description to "CanCitizenBookOffer." plus a name plus
            // "Title" or "Description", and stores its arguments as string lists in
            // TranslationParams under a named key; the integer 18 becomes "18".
            var years = CanCitizenBookOfferResponse.CitizenNeedToBeExactlyYears(18);
            Assert.Equal("CanCitizenBookOffer.CitizenNeedToBeExactlyYearsTitle", years.Title);
            Assert.Equal("CanCitizenBookOffer.CitizenNeedToBeExactlyYearsDescription", years.Description);
            Assert.Equal(new[] { "18" }, years.TranslationParams["Years"]);

            var language = CanCitizenBookOfferResponse.ProcessDoesNotMatchTaskGroupLanguage("da");
            // The key name differs from the factory name (ProcessDoesNotHave... versus
            // ProcessDoesNotMatch...), so keys cannot be derived from method names.
            Assert.Equal("CanCitizenBookOffer.ProcessDoesNotHaveTaskGroupLanguageTitle", language.Title);
            Assert.Equal(new[] { "da" }, language.TranslationParams["LanguageCodes"]);

            var ok = CanCitizenBookOfferResponse.CitizenIsAbleToBookTheOfferResponse();
            Assert.Equal("CanCitizenBookOffer.CitizenIsAbleToBookTheOfferTitle", ok.Title);
            // The success response has null parameters, not an empty dictionary.
            Assert.Null(ok.TranslationParams);

            var attributes = new List<string> { "A" };
            var any = CanCitizenBookOfferResponse.CitizenMustHaveAnyAttributes(attributes);
            // The list passed in is stored by reference, so changing it afterwards changes the
            // parameters.
            Assert.Same(attributes, any.TranslationParams["Attributes"]);
            Assert.Equal("CanCitizenBookOffer.CitizenMustHaveAnyAttributesDescription", any.Description);

            // The pair constructor builds both keys from one base name: "Age" gives "...AgeTitle"
            // and "...AgeDescription".
            var pair = new CanCitizenBookOfferResponsePair("Age");
            Assert.Equal("CanCitizenBookOffer.AgeTitle", pair.Title);
            Assert.Equal("CanCitizenBookOffer.AgeDescription", pair.Description);
        }
    }
}
