/*
 * Holds the catalogue of template merge fields as public static readonly MergeField<T> values.
 * Each one pairs a placeholder name, a description, a group and a function that turns one data
 * object into text (person, generic, task, sender, task order, party, party list or applicant),
 * plus an example value and sometimes shipment types the field is not offered for.
 * GetExampleValues finds the fields by reflection instead of a hand-kept list, so any newly
 * declared public static field of type MergeField<T> is picked up automatically. It reads each
 * field's Name, ExampleValue and DisallowedShipmentTypes through GetPropertyValue and keeps only
 * fields with a non-empty example that the given shipment type allows. Most value functions use
 * null-conditional access, so missing related data yields null, and dates and times are formatted
 * with .NET custom format strings.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Planner.Domain.Enums;
using Planner.Domain.Enums.Communication;
using Planner.Domain.MergeFields.MergeDtos;
using Planner.Utility.String;
using Planner.Domain.Utils;

namespace Planner.Domain.MergeFields;

public static class MergeFields
{
    /// <summary>
    /// Returns a lazily evaluated sequence, so the reflection and filtering run each time the
    /// result is enumerated, not when the method is called. Field order comes from Type.GetFields,
    /// which .NET does not promise to be declaration order. Example: for Sms, the QR code field and
    /// PersonCPR are dropped because Sms is in their disallowed lists. A field with a null or empty
    /// example would be dropped for every shipment type.
    /// </summary>
    public static IEnumerable<(string Name, string ExampleValue)> GetExampleValues(CommunicationShipmentTypeEnum shipmentType)
    {
        // Only public static fields whose type is constructed from the open generic MergeField<>
        // pass this filter. Fields of any other type are skipped, and non-public fields are not
        // returned under these binding flags.
        return typeof(MergeFields)
            .GetFields(System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public)
            .Where(f => f.FieldType.IsGenericType && f.FieldType.GetGenericTypeDefinition() == typeof(MergeField<>))
            .Select(fieldInfo =>
            {
                // Properties are looked up by their string names, so renaming Name, ExampleValue
                // or DisallowedShipmentTypes on MergeField<T> fails at run time rather than at
                // compile time. The casts require those properties to hold a string, a string and
                // a CommunicationShipmentTypeEnum array.
                var name = (string)GetPropertyValue(fieldInfo, "Name");
                var exampleValue = (string)GetPropertyValue(fieldInfo, "ExampleValue");
                var disallowedShipmentTypes = (CommunicationShipmentTypeEnum[])GetPropertyValue(fieldInfo, "DisallowedShipmentTypes");
                return (name, exampleValue, disallowedShipmentTypes);
            })
            .Where(x => !string.IsNullOrEmpty(x.exampleValue) && !x.disallowedShipmentTypes.Contains(shipmentType))
            .Select(x => (x.name, x.exampleValue));
    }

    /// <summary>
    /// First reads the static field's MergeField&lt;T&gt; instance (null target, because the field
    /// is static), then reads the named public instance property on that instance. Reading a static
    /// field through reflection runs the class's static initialiser first, so the fields declared
    /// below this method are already set. If no property has that name, GetProperty returns null
    /// and the chained GetValue throws NullReferenceException.
    /// </summary>
    private static object GetPropertyValue(System.Reflection.FieldInfo fieldInfo, string propertyName)
    {
        return fieldInfo.FieldType.GetProperty(propertyName).GetValue(fieldInfo.GetValue(null));
    }

    /// <summary>
    /// Positional arguments are name, description, group, value function and example value; the
    /// example can also be passed by the name ExampleValue, as the next field does. The ?. on
    /// Deadlines makes the whole expression null when there are no deadlines. BookingDeadline is
    /// formatted directly, so it is a non-nullable date. In dd/MM/yyyy the slash stands for the
    /// current culture's date separator, so slashes appear only in cultures whose separator is a
    /// slash.
    /// </summary>
    public static readonly MergeField<PersonMergeDto> BookingDeadLineMergeField =
        new("Frist",
            "Frist for hvornår møde senest skal bookes",
            MergeFieldGroupEnum.CitizenFields, data => data.Deadlines?.BookingDeadline.ToString("dd/MM/yyyy"), "15/02/2026");


    /// <summary>
    /// Same pattern as the booking deadline but reading InterViewDeadline, and also null when
    /// Deadlines is null.
    /// </summary>
    public static readonly MergeField<PersonMergeDto> MeetingDeadlineMergeField =
        new("Mødefrist",
            "Frist for hvornår møde senest skal afholdes",
            MergeFieldGroupEnum.CitizenFields,
            data => data.Deadlines?.InterViewDeadline.ToString("dd/MM/yyyy"),
            ExampleValue: "28/02/2026"
        );

    /// <summary>
    /// Only a null MiddleName selects the two-part form; any non-null value, including an empty
    /// one, takes the three-part branch. Example: Jens, null, Mortensen gives Jens Mortensen, while
    /// Jens, Peter, Mortensen gives Jens Peter Mortensen. String + treats a null part as empty, so
    /// a missing given name or surname does not throw.
    /// </summary>
    public static readonly MergeField<PersonMergeDto> PersonFullNameMergeField =
        new("PersonFornavnMellemnavnEfternavn",
            "Personens fulde navn",
            MergeFieldGroupEnum.CitizenFields,
            (data) => data.MiddleName == null
                ? data.GivenName + " " + data.SurName
                : data.GivenName + " " + data.MiddleName + " " + data.SurName,
            ExampleValue: "Jens Mortensen"
            );

    public static readonly MergeField<PersonMergeDto> PersonFornavnMergeField =
        new("PersonFornavn",
            "Personens fornavn",
            MergeFieldGroupEnum.CitizenFields,
            data => data.GivenName,
            ExampleValue: "Jens"
            );

    /// <summary>
    /// Unlike every other name here, this one ends with a colon. The example value is a complete
    /// HTML img element with an inline base64 PNG data URI. The sixth argument excludes Sms and
    /// Letter, so GetExampleValues offers this field only for the remaining shipment types, such as
    /// Email.
    /// </summary>
    public static readonly MergeField<PersonMergeDto> PersonIdentifierQRCodeMergeField =
        new("PersonIdentifierQRCodeImage:",
            "QR kode(Kan kun bruges i e-mail skabeloner)",
            MergeFieldGroupEnum.CitizenFields,
            data => data.CivilRegistrationIdentifierQRCode,
            "<img src='data:image/png;base64,iVBORw0KGgoAAAANSUhEUgAAAAEAAAABCAYAAAAfFcSJAAAADUlEQVR42mNk+M9QDwADhgGAWjR9awAAAABJRU5ErkJggg==' alt='QR Code'/>",
            new[] { CommunicationShipmentTypeEnum.Sms,
            CommunicationShipmentTypeEnum.Letter }
        );

    /// <summary>
    /// This field has no shipment restriction, unlike the civil registration field below, so its
    /// example is offered for every shipment type.
    /// </summary>
    public static readonly MergeField<PersonMergeDto> PersonIdentifierMergeField =
        new("PersonIdentifier",
            "PersonIdentifier til fremmøderegistering på stander",
            MergeFieldGroupEnum.CitizenFields,
            data => data.PersonIdentifer,
            ExampleValue: "WFP-123456"
            );

    /// <summary>
    /// Email and Sms are excluded, so GetExampleValues offers the civil registration number example
    /// only for the remaining types, such as Letter.
    /// </summary>
    public static readonly MergeField<PersonMergeDto> PersonCivilRegistrationIdentiferMergeField =
        new("PersonCPR",
            "Personens CPR-nummer",
            MergeFieldGroupEnum.CitizenFields,
            data => data.CivilRegistrationIdentifer,
            "010180-1234",
            new[] { CommunicationShipmentTypeEnum.Email,
            CommunicationShipmentTypeEnum.Sms }
            );

    /// <summary>
    /// Address is null-conditional here and in the address and city fields below, so a person
    /// without an address yields null for all three.
    /// </summary>
    public static readonly MergeField<PersonMergeDto> PersonZipcodeMergeField =
        new("PersonPostnummer",
            "Personens postnummer",
            MergeFieldGroupEnum.CitizenFields,
            data => data.Address?.ZipCode,
            ExampleValue: "2100"
            );

    public static readonly MergeField<PersonMergeDto> PersonAddressMergeField =
        new("PersonAdresseOgNr",
            "Person Adresse og nummer",
            MergeFieldGroupEnum.CitizenFields,
            data => data.Address?.GetFormattedAddress(),
            ExampleValue: "Borgergade 12, 3. tv"
            );

    public static readonly MergeField<PersonMergeDto> PersonCityMergeField =
        new("PersonBy",
            "Personens by",
            MergeFieldGroupEnum.CitizenFields,
            data => data.Address?.City,
            ExampleValue: "København Ø"
            );

    /// <summary>
    /// The date comes from the DTO's CurrentTime, not from the clock at format time, so the caller
    /// decides which moment counts as today.
    /// </summary>
    public static readonly MergeField<GenericMergeDto> CurrentDateMergeField =
        new("DagsDato",
            "Dags dato",
            MergeFieldGroupEnum.BaseFields,
            data => data.CurrentTime.ToString("dd/MM/yyyy"),
            "13/01/2026"
            );

    /// <summary>
    /// The description is string.Empty rather than null. DeadlineNotificationTimeLimit is nullable,
    /// so ?.ToString() yields null when no limit is set; otherwise it gives the default string
    /// form, so a limit of 5 becomes 5.
    /// </summary>
    public static readonly MergeField<GenericMergeDto> LimitForAvailableTimeslotsMergeField =
        new("GrænseVærdiForAntalLedigeTider",
            string.Empty,
            MergeFieldGroupEnum.BaseFields,
            data => data.DeadlineNotificationTimeLimit?.ToString(),
            ExampleValue: "5"
            );

    /// <summary>
    /// Comparing HasValue with == true turns both a missing transaction and a null TotalAmount into
    /// false, and either case yields null. When an amount is present, it goes through
    /// CurrencyConverter.OrerToKroner before being rendered with default ToString.
    /// </summary>
    public static readonly MergeField<TaskMergeDto> PaymentAmountMergeField =
        new("Beløb",
            string.Empty,
            MergeFieldGroupEnum.PaymentFields,
            data => data.TaskPaymentTransaction?.TotalAmount.HasValue == true ? CurrencyConverter.OrerToKroner(data.TaskPaymentTransaction.TotalAmount.Value).ToString() : null,
            "250"
            );

    /// <summary>
    /// Null when there is no transaction; otherwise the default ToString of
    /// TaskPaymentTransactionId.
    /// </summary>
    public static readonly MergeField<TaskMergeDto> TransactionNumberMergeField =
        new("Betalingstransaktionsnummer",
            string.Empty,
            MergeFieldGroupEnum.PaymentFields,
            data => data.TaskPaymentTransaction?.TaskPaymentTransactionId.ToString(),
            "TXN-789456"
            );

    /// <summary>
    /// MeetingAddress is null-conditional here and in the next two meeting address fields, so a
    /// task without a meeting address yields null for all three.
    /// </summary>
    public static readonly MergeField<TaskMergeDto> MeetingAddressDescriptionMergeField =
        new("MødeAfholdelsesAdresseBeskrivelse",
            "Møde Afholdelses adresse beskrivelse",
            MergeFieldGroupEnum.MeetingFields,
            data => data.MeetingAddress?.Description,
            "Indgang via bagdøren"
            );

    public static readonly MergeField<TaskMergeDto> MeetingPostalAndDistrictMergeField =
        new("MødeAfholdelsesPostnrBy",
            "Møde afholdelses postnr og by",
            MergeFieldGroupEnum.MeetingFields,
            data => data.MeetingAddress?.GetFormattedZipcodeWithCity(),
            "8000 Aarhus C"
            );

    public static readonly MergeField<TaskMergeDto> MeetingFormattedStreetMergeField =
        new("MødeAfholdelsesVejnavnNr",
            "Møde Afholdelses Vejnavn og nummer",
            MergeFieldGroupEnum.MeetingFields,
            data => data.MeetingAddress?.GetFormattedAddress(),
            "Rådhuspladsen 2"
            );

    /// <summary>
    /// This field and OnlineBookingMessage below both read BookingMessageForCaseworker, so the two
    /// placeholders produce the same text for a task.
    /// </summary>
    public static readonly MergeField<TaskMergeDto> BookingMessageForCaseWorkerMergeField =
        new("BeskedFraBorger",
            "Tillad borger at skrive besked ved booking",
            MergeFieldGroupEnum.MeetingFields,
            data => data.BookingMessageForCaseworker,
            "Jeg har brug for kørestolsadgang");

    public static readonly MergeField<TaskMergeDto> OnlineBookingMessageMergeField =
        new("OnlineBookingMessage",
            string.Empty,
            MergeFieldGroupEnum.MeetingFields,
            data => data.BookingMessageForCaseworker,
            "Jeg har brug for kørestolsadgang");

    /// <summary>
    /// Reads MessageForCaseWorker, which is a different property from the
    /// BookingMessageForCaseworker used by the two fields above.
    /// </summary>
    public static readonly MergeField<TaskMergeDto> MessageForCaseworkerMergeField =
        new("SupplerendeTekst",
            "Indfletter teksten fra teksboksen \"Besked til medarbejder\", som findes under \"Indkald\" og \"Online tilbud\"",
            MergeFieldGroupEnum.MeetingFields,
            data => data.MessageForCaseWorker,
            "Husk at medbringe dokumentation");

    /// <summary>
    /// Reads data.Name, the same property as the Name field near the end of the class, so both
    /// placeholders give identical text.
    /// </summary>
    public static readonly MergeField<TaskMergeDto> MeetingTitleMergeField =
        new("MødeTitel",
            "Mødets titel",
            MergeFieldGroupEnum.MeetingFields,
            data => data.Name,
            "Opfølgningssamtale"
        );


    public static readonly MergeField<TaskMergeDto> MeetingDescriptionMergeField =
        new("MødeBeskrivelse",
            "Indfletter teksten fra tekstboksen \"Supplerende tekst medsendt indkaldelsen\", som findes under \"Indkald\" og \"Online tilbud\"",
            MergeFieldGroupEnum.MeetingFields,
            data => data.Description,
            "Dette møde handler om din aktuelle situation"
        );

    /// <summary>
    /// The ?. on Person makes this null for a task that has no person.
    /// </summary>
    public static readonly MergeField<TaskMergeDto> TaskGroupDescriptionMergeField =
        new("OnlineBookingDescription",
            "Supplerende tekst fra onlinetilbuddet vil blive flettet ind som flettefelt.",
            MergeFieldGroupEnum.MeetingFields,
            data => data.Person?.TaskGroupDescription,
            "Vælg en tid der passer dig"
        );

    /// <summary>
    /// AddDays(28) counts calendar days from StartTime. A start on day 13 of a 31-day month moves
    /// to day 10 of the following month, matching the two example values.
    /// </summary>
    public static readonly MergeField<TaskMergeDto> MeetingDatePlus28MergeField =
        new("MødeDatoPlus28",
            "Datoen for dagen efter den egentlige mødedato.",
            MergeFieldGroupEnum.MeetingFields,
            data => data.StartTime.AddDays(28).ToString("dd/MM/yyyy"),
            "10/02/2026"
        );

    /// <summary>
    /// AddDays(1) rolls over month and year ends, so the last day of a month becomes the first of
    /// the next.
    /// </summary>
    public static readonly MergeField<TaskMergeDto> MeetingDatePlus1MergeField =
        new("MødeDatoPlus1",
            "Datoen for dagen efter den egentlige mødedato.",
            MergeFieldGroupEnum.MeetingFields,
            data => data.StartTime.AddDays(1).ToString("dd/MM/yyyy"),
            "14/01/2026"
        );

    /// <summary>
    /// Uses only the date part of StartTime; the clock time is in MødeStarttid.
    /// </summary>
    public static readonly MergeField<TaskMergeDto> MeetingDateMergeField =
        new("MødeDato",
            "Modets dato",
            MergeFieldGroupEnum.MeetingFields,
            data => data.StartTime.ToString("dd/MM/yyyy"),
            "13/01/2026"
        );

    /// <summary>
    /// dddd produces the full weekday name in the current culture. The example mandag matches a
    /// Danish culture, and the text changes with the thread culture.
    /// </summary>
    public static readonly MergeField<TaskMergeDto> MeetingDayMergeField =
        new("MødeDag",
            "Mødedag",
            MergeFieldGroupEnum.MeetingFields,
            data => data.StartTime.ToString("dddd"),
            "mandag"
        );


    /// <summary>
    /// HH is the 24-hour clock, so an afternoon start shows as 14:05, not 02:05. The colon stands
    /// for the culture's time separator.
    /// </summary>
    public static readonly MergeField<TaskMergeDto> MeetingStartTimeMergeField =
        new("MødeStarttid",
            "Starttid på mødet (klokkeslæt)",
            MergeFieldGroupEnum.MeetingFields,
            data => data.StartTime.ToString("HH:mm"),
            "09:30"
        );

    /// <summary>
    /// The comparison is false both for a null TaskRecurrence and for a null StartDate, and either
    /// case returns null. The inner ?. unwraps the nullable date, which is needed because the
    /// format overload of ToString exists only on the underlying value.
    /// </summary>
    public static readonly MergeField<TaskMergeDto> TaskSeriesStartDateMergeField =
        new("ForlobsBookingStartDato",
            string.Empty,
            MergeFieldGroupEnum.MeetingFields,
            data => data.TaskRecurrence?.StartDate.HasValue == true ? data.TaskRecurrence.StartDate?.ToString("dd/MM/yyyy") : null,
            "01/01/2026"
        );

    public static readonly MergeField<TaskMergeDto> TaskSeriesEndDateMergeField =
        new("ForlobsBookingSlutDato",
            string.Empty,
            MergeFieldGroupEnum.MeetingFields,
            data => data.TaskRecurrence?.EndDate.HasValue == true ? data.TaskRecurrence.EndDate?.ToString("dd/MM/yyyy") : null,
            "31/03/2026"
        );

    /// <summary>
    /// Takes the clock time from the same StartDate as the series start date field, so a StartDate
    /// without a time part renders 00:00.
    /// </summary>
    public static readonly MergeField<TaskMergeDto> TaskSeriesStartTimeMergeField =
        new("ForlobsBookingStartTid",
            string.Empty,
            MergeFieldGroupEnum.MeetingFields,
            data => data.TaskRecurrence?.StartDate.HasValue == true ? data.TaskRecurrence.StartDate?.ToString("HH:mm") : null,
            "10:00"
        );

    /// <summary>
    /// The span is taken from the task's own StartTime and EndTime, not from TaskRecurrence.
    /// </summary>
    public static readonly MergeField<TaskMergeDto> TaskSeriesDurationMergeField =
        new("ForlobsBookingVarighed",
            string.Empty,
            MergeFieldGroupEnum.MeetingFields,
            data =>
            {
                // hours is the whole number of hours and minutes the remainder. TotalMinutes is a
                // double, so a span with seconds leaves a fractional minute count in the text.
                var duration = data.EndTime - data.StartTime;
                var hours = Math.Floor(duration.TotalMinutes / 60);
                var minutes = duration.TotalMinutes % 60;
                string? text = null;

                // The second if overwrites the singular form when there is more than one hour.
                // Trace: 90 minutes gives hours 1 and minutes 30, so 1 time 30 min with a trailing
                // space. 150 minutes gives 2 timer 30 min, and 120 minutes gives 2 timer. For 45
                // minutes, text stays null until the minutes line, where += on null yields 45 min.
                // A zero or negative span leaves both parts non-positive and returns null.
                if (hours > 0) { text = $"{hours} time "; }
                if (hours > 1) { text = $"{hours} timer "; }
                if (minutes > 0) { text += $"{minutes} min "; }

                return text;
            },
            "45 min"
        );

    public static readonly MergeField<TaskMergeDto> TaskSeriesTitleMergeField =
        new("ForlobsBookingEmne",
            string.Empty,
            MergeFieldGroupEnum.MeetingFields,
            data => data.TaskRecurrence?.TaskSeriesTitle,
            "Ugentlig opfølgning"
        );

    /// <summary>
    /// The cast to int truncates toward zero, so 45 minutes 50 seconds prints 45, and a negative
    /// span prints a negative number.
    /// </summary>
    public static readonly MergeField<TaskMergeDto> MeetingDurationMergeField =
        new("MødeLængde",
            "Angiver længde på mødet i minutter.",
            MergeFieldGroupEnum.MeetingFields,
            data => ((int)data.EndTime.Subtract(data.StartTime).TotalMinutes).ToString(),
            "30"
        );

    /// <summary>
    /// Shows only EndTime's clock time; the end date is in the field below.
    /// </summary>
    public static readonly MergeField<TaskMergeDto> MeetingEndTimeMergeField =
        new("MødeSluttid",
            "Sluttid på mødet (klokkeslæt)",
            MergeFieldGroupEnum.MeetingFields,
            data => data.EndTime.ToString("HH:mm"),
            "10:00"
        );

    /// <summary>
    /// Differs from MødeDato when the meeting ends on a later day than it starts.
    /// </summary>
    public static readonly MergeField<TaskMergeDto> MeetingEndDateMergeField =
        new("MødeSlutDato",
            "Mødets slutdato",
            MergeFieldGroupEnum.MeetingFields,
            data => data.EndTime.ToString("dd/MM/yyyy"),
            "13/01/2026"
        );

    public static readonly MergeField<TaskMergeDto> MeetingPhoneNumberMergeField =
        new("TelefonmødeTelefonnummer",
            "Telefonnummer som borgeren skal benytte til telefonmødet",
            MergeFieldGroupEnum.MeetingFields,
            data => data.InterviewContactPhoneNumber,
            "70123456"
            );

    public static readonly MergeField<TaskMergeDto> MeetingNumberMergeField =
        new("MødeNummer",
            "Unikt nummer på møde",
            MergeFieldGroupEnum.MeetingFields,
            data => data.TaskNumber,
            "00-123456"
            );

    public static readonly MergeField<TaskMergeDto> TaskTypeNameMergeField =
        new("Mødetype",
            "Angiver mødetypen",
            MergeFieldGroupEnum.MeetingFields,
            data => data.TaskTypeName,
            "Opfølgningssamtale"
            );

    public static readonly MergeField<TaskMergeDto> VideoConferenceLinkMergeField =
        new("VideoConferenceLink",
            "Videomøde link",
            MergeFieldGroupEnum.MeetingFields,
            data => data.VideoConferenceLink,
            "https://example.org/meetup-join/abc123"
            );

    public static readonly MergeField<TaskMergeDto> VideoConferenceLinkForCaseworkerMergeField =
        new("VideoConferenceLinkForCaseworker",
            "Videomøde link for medarbejder",
            MergeFieldGroupEnum.MeetingFields,
            data => data.VideoConferenceLinkForCaseworker,
            "https://example.org/meetup-join/xyz789"
        );

    /// <summary>
    /// HardwareResources is enumerated once by Any and again by OrderBy.
    /// </summary>
    public static readonly MergeField<TaskMergeDto> MeetingRoomsMergeField =
        new("LokaleNavne",
            "Faciliteter vedhæftet bookingen sorteret alfabetisk og komma separeret.",
            MergeFieldGroupEnum.MeetingFields,
            data =>
            {
                // An empty collection returns a fixed Danish sentence rather than null or an empty
                // string, so the template still receives text.
                if (!data.HardwareResources.Any())
                {
                    return "ingen lokaler tilknyttet";
                }

                // OrderBy on Name uses the default string comparer, which is culture-sensitive.
                // Example: resources named Lokale B and Lokale A give Lokale A, Lokale B.
                return string.Join(", ", data.HardwareResources.OrderBy(r => r.Name).Select(r => r.Name));
            },
            "Lokale A, Mødelokale 3"
        );

    public static readonly MergeField<TaskMergeDto> MeetingRoomDescriptionMergeField =
        new("LokaleBeskrivelse",
            "Beskrivelse af den første facilitet vedhæftet bookingen. Såfremt flere faciliteter er vedhæftet er den første udsøgt alfabetisk.",
            MergeFieldGroupEnum.MeetingFields,
            data =>
            {
                // Same fixed text for an empty collection as the room names field above.
                if (!data.HardwareResources.Any())
                {
                    return "ingen lokaler tilknyttet";
                }

                // The sort is by Name, but the value taken is the Description of the first room in
                // that order. Rooms Zeta with description d1 and Alfa with description d2 give d2.
                // OrderBy is stable, so rooms with equal names keep their source order.
                return data.HardwareResources.OrderBy(r => r.Name).Select(r => r.Description).First();
            },
            "Stort mødelokale med projektor"
            );

    /// <summary>
    /// A SenderMergeDto field filed under MeetingFields, which shows the group is independent of
    /// the data type. Both this field and the link field below yield null when SenderResource is
    /// absent.
    /// </summary>
    public static readonly MergeField<SenderMergeDto> PrimaryResourceNameMergeField =
        new("MødeAnsvarligKonsulent",
            "Den ansvarlige konsulent på det eksisterende møde som f.eks. ny konsulent, som er indsat.",
            MergeFieldGroupEnum.MeetingFields,
            data => data.SenderResource?.Name,
            "Lars Petersen"
        );

    public static readonly MergeField<SenderMergeDto> PrimaryResourceWebexLinkMergeField =
        new("Webex_Link",
            "Den primære resources webex link",
            MergeFieldGroupEnum.MeetingFields,
            data => data.SenderResource?.WebexLink,
            "https://example.org/meet/lpetersen"
        );

    /// <summary>
    /// Reception and its Address are both null-conditional. A task without a reception, or a
    /// reception without an address, therefore yields null for the reception fields that follow.
    /// </summary>
    public static readonly MergeField<TaskMergeDto> ReceptionNameMergeField =
        new("ReceptionNavn",
            "Den reception som borgeren har meldt sin ankomst i.",
            MergeFieldGroupEnum.MeetingFields,
            data => data.Reception?.Name,
            "Hovedreception"
        );

    public static readonly MergeField<TaskMergeDto> ReceptionAddressDescriptionMergeField =
        new("ReceptionAdresseBeskrivelse",
            "Addresse beskrivelse for den reception borgeren har meldt sin ankomst i.",
            MergeFieldGroupEnum.MeetingFields,
            data => data.Reception?.Address?.Description,
            "Ved indgangen til venstre"
        );

    public static readonly MergeField<TaskMergeDto> ReceptionAddressMergeField =
        new("ReceptionAdresse",
            "Adressen på den reception borgeren har meldt sin ankomst i.",
            MergeFieldGroupEnum.MeetingFields,
            data => data.Reception?.Address?.GetFormattedAddress(),
            "Stormgade 10"
        );

    public static readonly MergeField<TaskMergeDto> ReceptionCityMergeField =
        new("ReceptionCity",
            "Byen den reception borgeren har meldt sin ankomst ligger i.",
            MergeFieldGroupEnum.MeetingFields,
            data => data.Reception?.Address?.City,
            "København K"
        );

    public static readonly MergeField<TaskMergeDto> ReceptionZipCodeMergeField =
       new("ReceptionPostnummer",
           "Postnummeret på den reception borgeren har meldt sin ankomst i.",
           MergeFieldGroupEnum.MeetingFields,
           data => data.Reception?.Address?.ZipCode,
           "1470"
       );

    public static readonly MergeField<TaskMergeDto> PersonGroupMergeField =
        new("PersonGruppe",
            "The Person Group on behalf of which the booking is created.",
            MergeFieldGroupEnum.MeetingFields,
            data => data.TaskPersonGroupName,
            "Ledige over 30 år"
        );

    /// <summary>
    /// When cancellation is not possible, a fixed notice is used. Otherwise, when the provider is
    /// Quadaza and at least one Quadaza external link has an ExternalId that parses as an integer, a
    /// different fixed notice replaces the link. In every other case the stored CancellationLink is
    /// used. The value is therefore never null unless CancellationLink itself is null.
    /// </summary>
    public static readonly MergeField<TaskMergeDto> CancellationLinkMergeField =
        new("LinkTilAflysning",
            "Link til at aflyse et møde.",
            MergeFieldGroupEnum.MeetingFields,
            data => data.IsCancellationPossible
                ? data.ServiceProvider == ServiceProviderEnum.Quadaza && data.TaskTypeExternalLinks.Where(tt => tt.ExternalSystem == ExternalSystemEnum.Quadaza).Any(tt => int.TryParse(tt.ExternalId, out _))
                    ? "Dette link kan ikke benyttes til samtaler med eller i Jobcenteret"
                    : data.CancellationLink
                : "Det er ikke muligt at aflyse mødet",
            "https://example.org/cancel/abc123"
        );

    /// <summary>
    /// Reads PersonRoleType directly; the ?. on Person gives null for a task without a person.
    /// </summary>
    public static readonly MergeField<TaskMergeDto> PersonPartyTypeMergeField =
        new("PersonPartstype",
            "Partstypen på personen der modtager kommunikationen",
            MergeFieldGroupEnum.MeetingFields,
            data => data.Person?.PersonRoleType,
            "Borger"
            );

    /// <summary>
    /// When Person is missing, null reaches YesNoFormat, and how that renders is decided in
    /// StandardStringFormatting.
    /// </summary>
    public static readonly MergeField<TaskMergeDto> PersonIsParticipantMergeField =
        new("PersonMødedeltager",
            "Ja/Nej om personen deltager i mødet",
            MergeFieldGroupEnum.MeetingFields,
            data => StandardStringFormatting.YesNoFormat(data.Person?.IsPersonParticipant),
            "Ja"
            );

    public static readonly MergeField<TaskMergeDto> PersonIsApplicantMergeField =
        new("PersonAnsøger",
            "Ja/Nej om personen er ansøgeren på bestilligen",
            MergeFieldGroupEnum.MeetingFields,
            data => StandardStringFormatting.YesNoFormat(data.Person?.IsPersonApplicant),
            "Ja"
        );

    /// <summary>
    /// The age comes from the task's Person, not from PersonMergeDto, even though the group is
    /// CitizenFields.
    /// </summary>
    public static readonly MergeField<TaskMergeDto> PersonAgeMergeField =
        new("PersonAlder",
            "Alder på personen der modtager kommunikation ved mødetidspunket",
            MergeFieldGroupEnum.CitizenFields,
            data => data.Person?.Age,
            "64"
            );

    /// <summary>
    /// Returns ParticipantGivenNames exactly as prepared on the DTO, with no joining or sorting
    /// here, unlike LokaleNavne.
    /// </summary>
    public static readonly MergeField<TaskMergeDto> PersonGivenNames =
        new("AlleMødedeltagereFornavn",
            "Fornavne på alle mødedeltagere",
            MergeFieldGroupEnum.CitizenFields,
            data => data.ParticipantGivenNames,
            "Jens, Maria, Peter"
            );

    public static readonly MergeField<TaskMergeDto> PersonFullNames =
        new("AlleMødedeltagereFornavnMellemnavnEfternavn",
            "Fulde navne på alle mødedeltagere",
            MergeFieldGroupEnum.CitizenFields,
            data => data.ParticipantFullNames,
            "Jens Mortensen, Maria Hansen, Peter Nielsen"
        );

    public static readonly MergeField<TaskMergeDto> CancellationNoteMergeField =
        new("AflysningsNotat",
            "Teksten fra aflysningsnotatet",
            MergeFieldGroupEnum.MeetingFields,
            data => data.CancellationNote,
            "Mødet er aflyst grundet sygdom"
        );

    /// <summary>
    /// The interpolated result is never null. A null RebookByLink leaves the prefix empty, so the
    /// text then starts with rebook-by-link/. Example: prefix P/ and link id 7 give
    /// P/rebook-by-link/7.
    /// </summary>
    public static readonly MergeField<TaskMergeDto> RebookByLinkMergeField =
        new("LinkTilOmbooking",
            "Link til at ombooke et møde",
            MergeFieldGroupEnum.MeetingFields,
            data => $"{data.RebookByLink?.PrefixUrl}rebook-by-link/{data.Person.TaskPersonStatusLinkId}",
            "https://example.org/rebook/def456"
        );

    public static readonly MergeField<TaskOrderMergeDto> CaseNumberMergeField =
        new("Sagsnr",
            "Sagsnummer for bestillingen",
            MergeFieldGroupEnum.TaskOrderFields,
            data => data.CaseNumber,
            "SAG-2026-00456"
        );

    /// <summary>
    /// RecordNumber is rendered with plain ToString and no null-conditional. ApplicationDate below
    /// uses ?. and yields null when it is not set.
    /// </summary>
    public static readonly MergeField<TaskOrderMergeDto> RecordNumberMergeField =
        new("AktId",
            "Akt-Id for bestillingen",
            MergeFieldGroupEnum.TaskOrderFields,
            data => data.RecordNumber.ToString(),
            "78901"
        );

    /// <summary>
    /// ApplicationDate is nullable, and ?. unwraps it so the format overload is reachable.
    /// </summary>
    public static readonly MergeField<TaskOrderMergeDto> ApplicationDateMergeField =
        new("Ansøgningsdato",
            "Dato for ansøgning",
            MergeFieldGroupEnum.TaskOrderFields,
            data => data.ApplicationDate?.ToString("dd/MM/yyyy"),
            "05/01/2026"
            );

    public static readonly MergeField<TaskOrderMergeDto> TaskOrderDetailsLinkMergeField =
        new("BestillingLink",
            "Link til detaljer for bestillingen",
            MergeFieldGroupEnum.TaskOrderFields,
            data => data.TaskOrderDetailsLink,
            "https://example.org/order/78901"
        );

    public static readonly MergeField<TaskOrderMergeDto> TaskOrderBookingLinkMergeField =
        new("BestillingMødebookingLink",
            "Link til mødebooking for bestillingen",
            MergeFieldGroupEnum.TaskOrderFields,
            data => data.TaskOrderBookingLink,
            "https://example.org/order/78901/book"
        );

    /// <summary>
    /// The name holds a literal {PartyType} token. The string has no $ prefix, so the token is not
    /// interpolated here and stays in the name exactly as written. Every party field below uses the
    /// same prefix pattern.
    /// </summary>
    public static readonly MergeField<PartyTypeMergeDto> PartyFullNameField =
        new("{PartyType}_PersonFornavnMellemnavnEfternavn",
            "Navn på parten",
            MergeFieldGroupEnum.PartyTypeFields,
            data => data.FullName,
            ExampleValue: "Maria Louise Hansen");

    /// <summary>
    /// Like the other civil registration fields, Email and Sms are excluded from GetExampleValues.
    /// </summary>
    public static readonly MergeField<PartyTypeMergeDto> PartyCivilRegistrationIdentifer =
        new MergeField<PartyTypeMergeDto>(
        "{PartyType}_PersonCPR",
        "CPR for parten",
        MergeFieldGroupEnum.PartyTypeFields,
            data => data.CivilRegistrationIdentifer,
        "150590-1234",
        new[] { CommunicationShipmentTypeEnum.Email, CommunicationShipmentTypeEnum.Sms });

    public static readonly MergeField<PartyTypeMergeDto> PartyIsParticipating = new("{PartyType}_Mødedeltager","Ja/Nej om part er mødedeltager",
        MergeFieldGroupEnum.PartyTypeFields,
        data => StandardStringFormatting.YesNoFormat(data.IsParticipating),
        ExampleValue: "Ja");

    public static readonly MergeField<PartyTypeMergeDto> PartyAdress = new MergeField<PartyTypeMergeDto>(
        "{PartyType}_PersonAdresseOgNr",
        "Adresse og nr. for parten",
        MergeFieldGroupEnum.PartyTypeFields,
        data => data.Address?.GetFormattedAddress(),
        ExampleValue: "Vestergade 45, 2. th");

    public static readonly MergeField<PartyTypeMergeDto> PartyZipCode = new("{PartyType}_PersonPostnummer", "Post nr. for parten",
        MergeFieldGroupEnum.PartyTypeFields,
        data => data.Address?.ZipCode,
        ExampleValue: "5000");

    public static readonly MergeField<PartyTypeMergeDto> PartyCity = new("{PartyType}_PersonBy", "Post nr. for parten",
        MergeFieldGroupEnum.PartyTypeFields,
        data => data.Address?.City,
        ExampleValue: "Odense C");

    /// <summary>
    /// PartyType is both this field's name and the DTO property it reads; the PartyAllKids filter
    /// below tests the same property.
    /// </summary>
    public static readonly MergeField<PartyTypeMergeDto> PartyType = new("{PartyType}_Partstype",
        "Partstype for parten",
        MergeFieldGroupEnum.PartyTypeFields,
        data => data.PartyType,
        ExampleValue: "Mor");

    public static readonly MergeField<PartyTypeMergeDto> PartyIsApplicant = new("{PartyType}_Ansøger", "Ja/Nej om part er ansøger",
        MergeFieldGroupEnum.PartyTypeFields,
        data => StandardStringFormatting.YesNoFormat(data.IsApplicant),
        ExampleValue: "Nej");

    public static readonly MergeField<PartyTypeMergeDto> PartyIsCommunicationEnabled = new("{PartyType}_Kommunikation", "Ja/Nej part har kommunkation",
        MergeFieldGroupEnum.PartyTypeFields,
        data => StandardStringFormatting.YesNoFormat(data.HasCommunication),
        ExampleValue: "Ja");

    public static readonly MergeField<PartyTypeMergeDto> PartyAge =
    new("{PartyType}_Alder",
        "Alder for parten",
        MergeFieldGroupEnum.PartyTypeFields,
        data => data.Age,
        ExampleValue: "35");

    public static readonly MergeField<PartyTypeMergeDto> PartyFirstName =
    new("{PartyType}_PersonFornavn",
        "Partens fornavn",
        MergeFieldGroupEnum.PartyTypeFields,
        data => data.FirstName,
        ExampleValue: "Maria");

    public static readonly MergeField<PartyTypeMergeDto> PartyPersonIdentifier =
        new MergeField<PartyTypeMergeDto>("{PartyType}_PersonIdentifier",
        "WFP ID for personen",
        MergeFieldGroupEnum.PartyTypeFields,
        data => data.PersonIdentifer,
        ExampleValue: "WFP-654321"
    );

    /// <summary>
    /// The value function receives the whole party list, not a single party. It keeps participating
    /// parties whose PartyType starts with barn, compared ordinally and ignoring case, and passes
    /// their FullName values to FormatList. Example: parties Barn1 participating, barn2 not
    /// participating and Mor participating give only Barn1's name.
    /// </summary>
    public static readonly MergeField<List<PartyTypeMergeDto>> PartyAllKids =
            new MergeField<List<PartyTypeMergeDto>>("Allebørnnavne",
            "Navne på alle børnene",
                MergeFieldGroupEnum.PartyTypeFields,
                data => data.Where(pt => pt.IsParticipating).Where(pt => pt.PartyType.StartsWith("barn", StringComparison.OrdinalIgnoreCase)).Select(mf => mf.FullName).ToList().FormatList(),
                ExampleValue: "Emma Jensen, Oliver Jensen"
            );
    /// <summary>
    /// Applicant fields use the fixed prefix AnsøgerPart_ instead of the {PartyType} token.
    /// </summary>
    public static readonly MergeField<ApplicantMergeDto> ApplicantFullName =
            new MergeField<ApplicantMergeDto>("AnsøgerPart_PersonFornavnMellemnavnEfternavn",
                "Fulde navn på ansøger",
                MergeFieldGroupEnum.Applicant,
                data => data.FullName,
                ExampleValue: "Henrik Morten Larsen"
            );

    public static readonly MergeField<ApplicantMergeDto> ApplicantAddress = new MergeField<ApplicantMergeDto>(
                    "AnsøgerPart_PersonAdresseOgNr",
                    "Addresse og nummer på ansøger",
                    MergeFieldGroupEnum.Applicant,
                    data => data.Address?.GetFormattedAddress(),
                    ExampleValue: "Nørrebrogade 123, st. tv");

    public static readonly MergeField<ApplicantMergeDto> ApplicantZipCode =
                new MergeField<ApplicantMergeDto>("AnsøgerPart_PersonPostnummer", "Postnummer på ansøger",
                    MergeFieldGroupEnum.Applicant,
                    data => data.Address?.ZipCode,
                    ExampleValue: "2200");

    public static readonly MergeField<ApplicantMergeDto> ApplicantCity =
        new MergeField<ApplicantMergeDto>("AnsøgerPart_PersonBy", "Ansøgerens by",
            MergeFieldGroupEnum.Applicant,
            data => data.Address?.City,
            ExampleValue: "København N");

    /// <summary>
    /// Email and Sms are excluded here as well, matching the other civil registration fields.
    /// </summary>
    public static readonly MergeField<ApplicantMergeDto> ApplicantCpr =
        new MergeField<ApplicantMergeDto>("AnsøgerPart_PersonCPR", "Ansøgerens CPR nummer",
            MergeFieldGroupEnum.Applicant,
            data => data.Cpr,
            "200175-5678",
            new[] { CommunicationShipmentTypeEnum.Email, CommunicationShipmentTypeEnum.Sms });

    public static readonly MergeField<ApplicantMergeDto> ApplicantPersonIdentifier = new MergeField<ApplicantMergeDto>(
            "AnsøgerPart_PersonIdentifier",
            "PersonIdentifier til ansøgeren",
            MergeFieldGroupEnum.Applicant,
            data => data.PersonIdentifer,
            ExampleValue: "WFP-112233");

    public static readonly MergeField<ApplicantMergeDto>
        ApplicantPartyType = new MergeField<ApplicantMergeDto>("AnsøgerPart_Partstype",
        "PartsTypen af ansøgeren",
            MergeFieldGroupEnum.Applicant,
        data => data.PartyType,
            ExampleValue: "Ansøger");

    /// <summary>
    /// IsParticipant and HaveCommunicationEnabled go through the same YesNoFormat as the party
    /// fields, so all Ja/Nej text comes from one formatter.
    /// </summary>
    public static readonly MergeField<ApplicantMergeDto> ApplicantIsParticipant =
        new MergeField<ApplicantMergeDto>("AnsøgerPart_Mødedeltager", "Om ansøgeren deltager (Ja/Nej)",
            MergeFieldGroupEnum.Applicant,
            data => StandardStringFormatting.YesNoFormat(data.IsParticipant),
            ExampleValue: "Ja");

    public static readonly MergeField<ApplicantMergeDto> ApplicantHasCommunication =
        new MergeField<ApplicantMergeDto>("AnsøgerPart_Kommunikation", "Om ansøgeren har kommunikation (Ja/Nej)",
            MergeFieldGroupEnum.Applicant,
            data => StandardStringFormatting.YesNoFormat(data.HaveCommunicationEnabled),
            ExampleValue: "Ja");

    public static readonly MergeField<ApplicantMergeDto> ApplicantAge =
        new MergeField<ApplicantMergeDto>("AnsøgerPart_Alder",
            "Alderen på ansøgeren",
            MergeFieldGroupEnum.Applicant,
            data => data.Age,
            ExampleValue: "51");

    public static readonly MergeField<ApplicantMergeDto> ApplicantGivenName =
        new MergeField<ApplicantMergeDto>("AnsøgerPart_PersonFornavn", "Alderen på ansøgeren",
            MergeFieldGroupEnum.Applicant,
            data => data.GivenName,
            ExampleValue: "Henrik");

    /// <summary>
    /// Department is null-conditional here, so a sender without a department yields null.
    /// </summary>
    public static readonly MergeField<SenderMergeDto> DepartmentDescriptionMergeField =
        new("MatrikelBeskrivelse",
            "Beskrivelse på Matriklen tilknyttet bookingen.",
        MergeFieldGroupEnum.SenderInformationFields,
        data => data.Department?.Description,
            ExampleValue: "Hovedkontor for beskæftigelse"
        );

    public static readonly MergeField<SenderMergeDto> MeetingConsultantDescriptionMergeField =
        new("MødeKonsulentBeskrivelse",
            "Kommentarfeltet på den ansvarlige konsulent",
            MergeFieldGroupEnum.SenderInformationFields,
            data => data.SenderResource?.Description,
            ExampleValue: "Specialiseret i langtidsledige"
        );

    public static readonly MergeField<SenderMergeDto> DepartmentNameMergeField =
        new("MatrikelNavn",
            "Navnet på Matriklen tilknyttet bookingen.",
            MergeFieldGroupEnum.SenderInformationFields,
            data => data.Department?.Name,
            ExampleValue: "Jobcenter Centrum"
        );

    /// <summary>
    /// Reads Department?.Name, the same property as MatrikelNavn, so both placeholders produce the
    /// same text.
    /// </summary>
    public static readonly MergeField<SenderMergeDto> TeamNameMergeField =
        new("TeamNavn",
            "Navnet på teamet som er tilknyttet bookingen.",
            MergeFieldGroupEnum.SenderInformationFields,
            data => data.Department?.Name,
            ExampleValue: "Team A - Unge ledige"
        );

    /// <summary>
    /// Sender address fields read SenderMergeDto.Address with ?., so a sender without an address
    /// yields null for description, address, city and postal code.
    /// </summary>
    public static readonly MergeField<SenderMergeDto> SenderAddressDescriptionMergeField =
        new("AfsAdresseBeskrivelse",
            "Teamets eller mødelokalets fysiske adresse beskrivelse",
            MergeFieldGroupEnum.SenderInformationFields,
            data => data.Address?.Description,
            ExampleValue: "Indgang A, 3. sal"
            );

    public static readonly MergeField<SenderMergeDto> SenderAddressMergeField =
        new("AfsAdresse",
            "Teamets eller mødelokalets fysiske adresse",
            MergeFieldGroupEnum.SenderInformationFields,
            data => data.Address?.GetFormattedAddress(),
            ExampleValue: "Hovedgaden 1"
            );

    public static readonly MergeField<SenderMergeDto> SenderCityMergeField =
        new("AfsBy",
            "Afsender by",
            MergeFieldGroupEnum.SenderInformationFields,
            data => data.Address?.City,
            ExampleValue: "Dorsania"
            );

    public static readonly MergeField<SenderMergeDto> SenderZipCodeMergeField =
        new("AfsPostnr",
            "Teamets eller mødelokalets postnummer",
            MergeFieldGroupEnum.SenderInformationFields,
            data => data.Address?.ZipCode,
            ExampleValue: "9000"
            );

    /// <summary>
    /// Unlike the fields above, Department is accessed without ?. here and in the next two fields,
    /// so these three need a Department on the SenderMergeDto.
    /// </summary>
    public static readonly MergeField<SenderMergeDto> DepartmentEmailMergeField =
        new("AfsEmail",
            "Teamets email adresse",
            MergeFieldGroupEnum.SenderInformationFields,
            data => data.Department.EmailAddress,
            "jobcenter@kommune.example"
            );

    public static readonly MergeField<SenderMergeDto> OrginisationNameMergeField =
        new("AfsOrganisationNavn",
            "Navn på afsender organisation",
            MergeFieldGroupEnum.SenderInformationFields,
            data => data.Department.Name,
            "Dorsania Kommune - Jobcenter"
            );

    public static readonly MergeField<SenderMergeDto> DepartmentPhonenumberMergeField =
        new("AfsTelefonnummer",
            "Teamets telefonnummer",
            MergeFieldGroupEnum.SenderInformationFields,
            data => data.Department.PhoneNumber,
            "11223344");

    /// <summary>
    /// A TaskMergeDto field placed in the SenderInformationFields group; it reads data.Name like
    /// MødeTitel.
    /// </summary>
    public static readonly MergeField<TaskMergeDto> MeetingNameMergeField =
        new ("Name",
        "Navn på Mødet (samme som MødeTitel)",
            MergeFieldGroupEnum.SenderInformationFields,
            data => data.Name,
            ExampleValue: "Opfølgningssamtale");

    /// <summary>
    /// The consultant contact fields here and below read SenderResource with ?., so all of them
    /// yield null when it is absent.
    /// </summary>
    public static readonly MergeField<SenderMergeDto> ResourceEmailMergeField =
        new("MødeKonsulentEmail",
            "Direkte e-mail til den ansvarlige konsulent.",
            MergeFieldGroupEnum.SenderInformationFields,
            data => data.SenderResource?.EmailAddress,
            ExampleValue: "konsulent@kommune.example");

    public static readonly MergeField<SenderMergeDto> ResourceInitialsMergeField =
        new("MødeKonsulentInitialer",
            "Initialer på den ansvarlige konsulent.",
            MergeFieldGroupEnum.SenderInformationFields,
            data => data.SenderResource?.Initials,
            ExampleValue: "LAPE");

    public static readonly MergeField<SenderMergeDto> ResourcePhoneNumber =
        new("MødekonsulentTelefonnummer",
            "Direkte telefonnummer til den ansvarlige konsulent.",
            MergeFieldGroupEnum.SenderInformationFields,
            data => data.SenderResource?.PhoneNumber,
            "11223355");

    /// <summary>
    /// ParentTeam is null-conditional, so a sender without a parent team yields null for the name,
    /// address and phone fields.
    /// </summary>
    public static readonly MergeField<SenderMergeDto> ParentTeamName =
        new("OverteamNavn",
            "Navn på teamets overteam",
            MergeFieldGroupEnum.SenderInformationFields,
            data => data.ParentTeam?.Name,
            ExampleValue: "Beskæftigelsesafdelingen"
        );

    /// <summary>
    /// Uses GetFullAddress rather than GetFormattedAddress, and its example combines street, postal
    /// code and city in one value.
    /// </summary>
    public static readonly MergeField<SenderMergeDto> ParentTeamAddress =
        new("OverteamAdresse",
            "Adresse på teamets overteam",
            MergeFieldGroupEnum.SenderInformationFields,
            data => data.ParentTeam?.Address?.GetFullAddress(),
            ExampleValue: "Hovedgaden 1, 9000 Dorsania"
        );

    public static readonly MergeField<SenderMergeDto> ParentTeamPhoneNumber =
        new("OverteamTelefonnummer",
            "Telefonnummer på teamets overteam",
            MergeFieldGroupEnum.SenderInformationFields,
            data => data.ParentTeam?.PhoneNumber,
            ExampleValue: "11223300"
        );
}
