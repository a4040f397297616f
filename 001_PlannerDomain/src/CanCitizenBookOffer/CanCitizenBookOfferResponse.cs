/*
 * Each static factory here returns a new CanCitizenBookOfferResponse for one outcome of the
 * booking check. Title and Description are copied from a member of CanCitizenBookOfferResponses,
 * and TranslationParams holds the values to insert into the translated text. Numbers and single
 * names are wrapped in one-element string lists, while list arguments are stored as given, so
 * every parameter is a list of strings under one fixed key. Factories with nothing to insert leave
 * TranslationParams null. No factory keeps state between calls, so they may be called in any
 * order.
 */
using System;
using System.Collections.Generic;

namespace Planner.Domain.CanCitizenBookOffer;

/// <summary>
/// One booking-check outcome as plain data: two keys and their parameters. All three properties
/// have public setters, so a result can still be changed after a factory returns it. [Serializable]
/// lets runtime serialization carry all three, including the nested dictionary and its lists.
/// </summary>
[Serializable]
public class CanCitizenBookOfferResponse
{
    /// <summary>
    /// Heading key, copied from the Title member of the chosen CanCitizenBookOfferResponses entry;
    /// the factories store that value as it is.
    /// </summary>
    public string Title { get; set; }

    /// <summary>
    /// Body key, copied from the Description member of the same entry as Title, so the two always
    /// come from one rule.
    /// </summary>
    public string Description { get; set; }

    /// <summary>
    /// Maps a parameter name to its values, and each factory sets at most one entry. It is null
    /// when the message needs no values, so readers must check for null before a lookup. The
    /// dictionary uses the default string comparer, which is case-sensitive: "years" does not find
    /// "Years".
    /// </summary>
    public Dictionary<string, List<string>> TranslationParams { get; set; }

    /// <summary>
    /// The positive outcome carries no values, so TranslationParams is set to null here explicitly.
    /// The meeting factories further down reach the same null by leaving the property out.
    /// </summary>
    public static CanCitizenBookOfferResponse CitizenIsAbleToBookTheOfferResponse()
    {
        return new CanCitizenBookOfferResponse
        {
            Description = CanCitizenBookOfferResponses.CitizenIsAbleToBookTheOffer.Description,
            Title = CanCitizenBookOfferResponses.CitizenIsAbleToBookTheOffer.Title,
            TranslationParams = null
        };
    }

    /// <summary>
    /// The caller's list is stored by reference, not copied: names added to attributeNames after
    /// this call also appear in the returned response. A null list is stored as the value, and the
    /// "Attributes" key is still present.
    /// </summary>
    public static CanCitizenBookOfferResponse CitizenMustHaveAnyAttributes(List<string> attributeNames)
    {
        return new CanCitizenBookOfferResponse
        {
            Description = CanCitizenBookOfferResponses.CitizenMustHaveAnyAttributes.Description,
            Title = CanCitizenBookOfferResponses.CitizenMustHaveAnyAttributes.Title,
            TranslationParams = new Dictionary<string, List<string>>() {["Attributes"] = attributeNames}
        };
    }

    /// <summary>
    /// Has the same shape as the any-attributes factory and the same "Attributes" key. A reader
    /// therefore tells the two rules apart only by Title and Description.
    /// </summary>
    public static CanCitizenBookOfferResponse CitizenMustHaveAllAttributes(List<string> attributeNames)
    {
        return new CanCitizenBookOfferResponse
        {
            Description = CanCitizenBookOfferResponses.CitizenMustHaveAllAttributes.Description,
            Title = CanCitizenBookOfferResponses.CitizenMustHaveAllAttributes.Title,
            TranslationParams = new Dictionary<string, List<string>>() {["Attributes"] = attributeNames}
        };
    }

    /// <summary>
    /// Negated all-attributes rule. The list is passed through with no check for emptiness or
    /// duplicates, so duplicate names reach the parameters as they are.
    /// </summary>
    public static CanCitizenBookOfferResponse CitizenMustNotHaveAllAttributes(List<string> attributeNames)
    {
        return new CanCitizenBookOfferResponse
        {
            Description = CanCitizenBookOfferResponses.CitizenMustNotHaveAllAttributes.Description,
            Title = CanCitizenBookOfferResponses.CitizenMustNotHaveAllAttributes.Title,
            TranslationParams = new Dictionary<string, List<string>>() {["Attributes"] = attributeNames}
        };
    }

    /// <summary>
    /// Negated any-attributes rule. Each call builds a new dictionary, so two responses never share
    /// a dictionary even when they were given the same list.
    /// </summary>
    public static CanCitizenBookOfferResponse CitizenMustNotHaveAnyAttributes(List<string> attributeNames)
    {
        return new CanCitizenBookOfferResponse
        {
            Description = CanCitizenBookOfferResponses.CitizenMustNotHaveAnyAttributes.Description,
            Title = CanCitizenBookOfferResponses.CitizenMustNotHaveAnyAttributes.Title,
            TranslationParams = new Dictionary<string, List<string>>() {["Attributes"] = attributeNames}
        };
    }

    /// <summary>
    /// The age is formatted with int.ToString() under the current culture, so 18 becomes the
    /// one-element list ["18"] under "Years".
    /// </summary>
    public static CanCitizenBookOfferResponse CitizenNeedToBeExactlyYears(int years)
    {
        return new CanCitizenBookOfferResponse
        {
            Description = CanCitizenBookOfferResponses.CitizenNeedToBeExactlyYears.Description,
            Title = CanCitizenBookOfferResponses.CitizenNeedToBeExactlyYears.Title,
            TranslationParams = new Dictionary<string, List<string>>() {["Years"] = new List<string>() {years.ToString()}}
        };
    }

    /// <summary>
    /// Lower age bound, reported under "Years". This factory only records the number; it compares
    /// no ages.
    /// </summary>
    public static CanCitizenBookOfferResponse CitizenNeedToBeOlderThanYears(int years)
    {
        return new CanCitizenBookOfferResponse
        {
            Description = CanCitizenBookOfferResponses.CitizenNeedToBeOlderThanYears.Description,
            Title = CanCitizenBookOfferResponses.CitizenNeedToBeOlderThanYears.Title,
            TranslationParams = new Dictionary<string, List<string>>() {["Years"] = new List<string>() {years.ToString()}}
        };
    }

    /// <summary>
    /// Upper age bound, under the same "Years" key as the two other age factories. A new
    /// one-element list is built on each call, so responses share no list.
    /// </summary>
    public static CanCitizenBookOfferResponse CitizenNeedToBeYoungerThanYears(int years)
    {
        return new CanCitizenBookOfferResponse
        {
            Description = CanCitizenBookOfferResponses.CitizenNeedToBeYoungerThanYears.Description,
            Title = CanCitizenBookOfferResponses.CitizenNeedToBeYoungerThanYears.Title,
            TranslationParams = new Dictionary<string, List<string>>() {["Years"] = new List<string>() {years.ToString()}}
        };
    }


    /// <summary>
    /// Rule requiring an active interview deadline. It carries no values, so TranslationParams is
    /// null.
    /// </summary>
    public static CanCitizenBookOfferResponse CitizenShouldHaveActiveInterviewDeadline()
    {
        return new CanCitizenBookOfferResponse
        {
            Description = CanCitizenBookOfferResponses.CitizenShouldHaveActiveInterviewDeadline.Description,
            Title = CanCitizenBookOfferResponses.CitizenShouldHaveActiveInterviewDeadline.Title,
            TranslationParams = null
        };
    }

    /// <summary>
    /// The opposite rule, also without parameters, so it differs from the one above only in its key
    /// pair.
    /// </summary>
    public static CanCitizenBookOfferResponse CitizenShouldNotHaveActiveInterviewDeadline()
    {
        return new CanCitizenBookOfferResponse
        {
            Description = CanCitizenBookOfferResponses.CitizenShouldNotHaveActiveInterviewDeadline.Description,
            Title = CanCitizenBookOfferResponses.CitizenShouldNotHaveActiveInterviewDeadline.Title,
            TranslationParams = null
        };
    }


    /// <summary>
    /// The absence types go under "AbsenceTypes" as the same list object the caller passed.
    /// Changing that list later changes this response as well.
    /// </summary>
    public static CanCitizenBookOfferResponse CitizenMustHaveAnyAbsenceTypes(List<string> absenceTypes)
    {
        return new CanCitizenBookOfferResponse
        {
            Description = CanCitizenBookOfferResponses.CitizenMustHaveAnyAbsenceTypes.Description,
            Title = CanCitizenBookOfferResponses.CitizenMustHaveAnyAbsenceTypes.Title,
            TranslationParams = new Dictionary<string, List<string>>() {["AbsenceTypes"] = absenceTypes}
        };
    }

    /// <summary>
    /// The all-absence-types rule shares its parameter key with the any variant, so only Title and
    /// Description show which rule failed.
    /// </summary>
    public static CanCitizenBookOfferResponse CitizenMustHaveAllAbsenceTypes(List<string> absenceTypes)
    {
        return new CanCitizenBookOfferResponse
        {
            Description = CanCitizenBookOfferResponses.CitizenMustHaveAllAbsenceTypes.Description,
            Title = CanCitizenBookOfferResponses.CitizenMustHaveAllAbsenceTypes.Title,
            TranslationParams = new Dictionary<string, List<string>>() {["AbsenceTypes"] = absenceTypes}
        };
    }

    /// <summary>
    /// Negated all-absence-types rule, with the caller's list stored unchanged under
    /// "AbsenceTypes".
    /// </summary>
    public static CanCitizenBookOfferResponse CitizenMustNotHaveAllAbsenceTypes(List<string> absenceTypes)
    {
        return new CanCitizenBookOfferResponse
        {
            Description = CanCitizenBookOfferResponses.CitizenMustNotHaveAllAbsenceTypes.Description,
            Title = CanCitizenBookOfferResponses.CitizenMustNotHaveAllAbsenceTypes.Title,
            TranslationParams = new Dictionary<string, List<string>>() {["AbsenceTypes"] = absenceTypes}
        };
    }

    /// <summary>
    /// Negated any-absence-types rule. As with the three above, a null list is kept as a null value
    /// under the key.
    /// </summary>
    public static CanCitizenBookOfferResponse CitizenMustNotHaveAnyAbsenceTypes(List<string> absenceTypes)
    {
        return new CanCitizenBookOfferResponse
        {
            Description = CanCitizenBookOfferResponses.CitizenMustNotHaveAnyAbsenceTypes.Description,
            Title = CanCitizenBookOfferResponses.CitizenMustNotHaveAnyAbsenceTypes.Title,
            TranslationParams = new Dictionary<string, List<string>>() {["AbsenceTypes"] = absenceTypes}
        };
    }

    /// <summary>
    /// Referral rule with no operator named, so TranslationParams is null. It is the parameter-less
    /// counterpart of the two factories below.
    /// </summary>
    public static CanCitizenBookOfferResponse CitizenNeedToHaveExternalOperatorReferral()
    {
        return new CanCitizenBookOfferResponse
        {
            Description = CanCitizenBookOfferResponses.CitizenNeedToHaveExternalOperatorReferral.Description,
            Title = CanCitizenBookOfferResponses.CitizenNeedToHaveExternalOperatorReferral.Title,
            TranslationParams = null
        };
    }

    /// <summary>
    /// The single cvrNumber is wrapped in a new one-element list under "ExternalOperatorReferral".
    /// A null number gives a list holding one null, not a missing key.
    /// </summary>
    public static CanCitizenBookOfferResponse CitizenMustHaveExternalOperatorReferrals(string cvrNumber)
    {
        return new CanCitizenBookOfferResponse
        {
            Description = CanCitizenBookOfferResponses.CitizenMustHaveExternalOperatorReferrals
                .Description,
            Title = CanCitizenBookOfferResponses.CitizenMustHaveExternalOperatorReferrals.Title,
            TranslationParams = new Dictionary<string, List<string>>()
                {["ExternalOperatorReferral"] = new() {cvrNumber}}
        };
    }

    /// <summary>
    /// Negated referral rule, with the same key and list shape as the positive one, so only the key
    /// pair differs.
    /// </summary>
    public static CanCitizenBookOfferResponse CitizenMustNotHaveExternalOperatorReferrals(string cvrNumber)
    {
        return new CanCitizenBookOfferResponse
        {
            Description = CanCitizenBookOfferResponses.CitizenMustNotHaveExternalOperatorReferrals
                .Description,
            Title = CanCitizenBookOfferResponses.CitizenMustNotHaveExternalOperatorReferrals.Title,
            TranslationParams = new Dictionary<string, List<string>>()
                {["ExternalOperatorReferral"] = new() {cvrNumber}}
        };
    }

    /// <summary>
    /// Person category type names go under "PersonCategoryTypes" as passed in. Because the list is
    /// shared with the caller, later edits to it show through.
    /// </summary>
    public static CanCitizenBookOfferResponse CitizenMustHaveAnyPersonCategoryTypes(
        List<string> personCategoryTypeNames)
    {
        return new CanCitizenBookOfferResponse
        {
            Description = CanCitizenBookOfferResponses.CitizenMustHaveAnyPersonCategoryTypes.Description,
            Title = CanCitizenBookOfferResponses.CitizenMustHaveAnyPersonCategoryTypes.Title,
            TranslationParams = new Dictionary<string, List<string>>()
                {["PersonCategoryTypes"] = personCategoryTypeNames}
        };
    }

    /// <summary>
    /// All-categories rule under the same "PersonCategoryTypes" key as the any variant.
    /// </summary>
    public static CanCitizenBookOfferResponse CitizenMustHaveAllPersonCategoryTypes(
        List<string> personCategoryTypeNames)
    {
        return new CanCitizenBookOfferResponse
        {
            Description = CanCitizenBookOfferResponses.CitizenMustHaveAllPersonCategoryTypes.Description,
            Title = CanCitizenBookOfferResponses.CitizenMustHaveAllPersonCategoryTypes.Title,
            TranslationParams = new Dictionary<string, List<string>>()
                {["PersonCategoryTypes"] = personCategoryTypeNames}
        };
    }

    /// <summary>
    /// Negated all-categories rule; the list is stored by reference, as in its siblings.
    /// </summary>
    public static CanCitizenBookOfferResponse CitizenMustNotHaveAllPersonCategoryTypes(
        List<string> personCategoryTypeNames)
    {
        return new CanCitizenBookOfferResponse
        {
            Description = CanCitizenBookOfferResponses.CitizenMustNotHaveAllPersonCategoryTypes.Description,
            Title = CanCitizenBookOfferResponses.CitizenMustNotHaveAllPersonCategoryTypes.Title,
            TranslationParams = new Dictionary<string, List<string>>()
                {["PersonCategoryTypes"] = personCategoryTypeNames}
        };
    }

    /// <summary>
    /// Negated any-categories rule, completing the four variants that share the
    /// "PersonCategoryTypes" key.
    /// </summary>
    public static CanCitizenBookOfferResponse CitizenMustNotHaveAnyPersonCategoryTypes(
        List<string> personCategoryTypeNames)
    {
        return new CanCitizenBookOfferResponse
        {
            Description = CanCitizenBookOfferResponses.CitizenMustNotHaveAnyPersonCategoryTypes.Description,
            Title = CanCitizenBookOfferResponses.CitizenMustNotHaveAnyPersonCategoryTypes.Title,
            TranslationParams = new Dictionary<string, List<string>>()
                {["PersonCategoryTypes"] = personCategoryTypeNames}
        };
    }

    /// <summary>
    /// The names go under "PersonTypes", a key distinct from "PersonCategoryTypes", so a reader
    /// must not look for person types under the category key.
    /// </summary>
    public static CanCitizenBookOfferResponse CitizenMustHaveAnyPersonTypes(List<string> personTypeNames)
    {
        return new CanCitizenBookOfferResponse
        {
            Description = CanCitizenBookOfferResponses.CitizenMustHaveAnyPersonTypes.Description,
            Title = CanCitizenBookOfferResponses.CitizenMustHaveAnyPersonTypes.Title,
            TranslationParams = new Dictionary<string, List<string>>() {["PersonTypes"] = personTypeNames}
        };
    }

    /// <summary>
    /// Parameter-less companion of the person-type factory above; TranslationParams is null.
    /// </summary>
    public static CanCitizenBookOfferResponse CitizenIsMissingPersonType()
    {
        return new CanCitizenBookOfferResponse
        {
            Description = CanCitizenBookOfferResponses.CitizenIsMissingPersonType.Description,
            Title = CanCitizenBookOfferResponses.CitizenIsMissingPersonType.Title,
            TranslationParams = null
        };
    }

    /// <summary>
    /// Weeks unemployed are formatted as text under "UnemploymentDuration", so 26 gives ["26"]. The
    /// value carries no unit, so the week wording has to come from the translated text.
    /// </summary>
    public static CanCitizenBookOfferResponse CitizenNeedToBeMoreThanWeeksUnemployed(int durationInWeeks)
    {
        return new CanCitizenBookOfferResponse
        {
            Description = CanCitizenBookOfferResponses.CitizenNeedToBeMoreThanWeeksUnemployed.Description,
            Title = CanCitizenBookOfferResponses.CitizenNeedToBeMoreThanWeeksUnemployed.Title,
            TranslationParams = new Dictionary<string, List<string>>()
                {["UnemploymentDuration"] = new() {durationInWeeks.ToString()}}
        };
    }

    /// <summary>
    /// Exact-duration rule under the same "UnemploymentDuration" key and one-element list shape as
    /// the other two duration factories.
    /// </summary>
    public static CanCitizenBookOfferResponse CitizenNeedToBeExactlyWeeksUnemployed(int durationInWeeks)
    {
        return new CanCitizenBookOfferResponse
        {
            Description = CanCitizenBookOfferResponses.CitizenNeedToBeExactlyWeeksUnemployed.Description,
            Title = CanCitizenBookOfferResponses.CitizenNeedToBeExactlyWeeksUnemployed.Title,
            TranslationParams = new Dictionary<string, List<string>>()
                {["UnemploymentDuration"] = new() {durationInWeeks.ToString()}}
        };
    }

    /// <summary>
    /// Upper duration bound. Like the lower bound, it only records the number and compares nothing.
    /// </summary>
    public static CanCitizenBookOfferResponse CitizenNeedToBeLessThanWeeksUnemployed(int durationInWeeks)
    {
        return new CanCitizenBookOfferResponse
        {
            Description = CanCitizenBookOfferResponses.CitizenNeedToBeLessThanWeeksUnemployed.Description,
            Title = CanCitizenBookOfferResponses.CitizenNeedToBeLessThanWeeksUnemployed.Title,
            TranslationParams = new Dictionary<string, List<string>>()
                {["UnemploymentDuration"] = new() {durationInWeeks.ToString()}}
        };
    }

    /// <summary>
    /// The jobcenter name is wrapped in a one-element list under "Jobcenter". The target-typed
    /// new() builds a List&lt;string&gt; because that is the dictionary's value type.
    /// </summary>
    public static CanCitizenBookOfferResponse CitizenMustBeInJobcenter(string jobcenterName)
    {
        return new CanCitizenBookOfferResponse
        {
            Description = CanCitizenBookOfferResponses.CitizenMustBeInJobcenter.Description,
            Title = CanCitizenBookOfferResponses.CitizenMustBeInJobcenter.Title,
            TranslationParams = new Dictionary<string, List<string>>() {["Jobcenter"] = new() {jobcenterName}}
        };
    }

    /// <summary>
    /// Negated jobcenter rule, with the same "Jobcenter" key and single-entry list as the positive
    /// one.
    /// </summary>
    public static CanCitizenBookOfferResponse CitizenMustNotBeInJobcenter(string jobcenterName)
    {
        return new CanCitizenBookOfferResponse
        {
            Description = CanCitizenBookOfferResponses.CitizenMustNotBeInJobcenter.Description,
            Title = CanCitizenBookOfferResponses.CitizenMustNotBeInJobcenter.Title,
            TranslationParams = new Dictionary<string, List<string>>() {["Jobcenter"] = new() {jobcenterName}}
        };
    }

    /// <summary>
    /// The district name goes under "District" as a one-element list. A null name is stored as a
    /// list that holds null.
    /// </summary>
    public static CanCitizenBookOfferResponse CitizenMustBeFromDistrict(string districtName)
    {
        return new CanCitizenBookOfferResponse
        {
            Description = CanCitizenBookOfferResponses.CitizenMustBeFromDistrict.Description,
            Title = CanCitizenBookOfferResponses.CitizenMustBeFromDistrict.Title,
            TranslationParams = new Dictionary<string, List<string>>() {["District"] = new() {districtName}}
        };
    }

    /// <summary>
    /// Negated district rule, with the same key and shape, so only the key pair tells it apart.
    /// </summary>
    public static CanCitizenBookOfferResponse CitizenCanNotBeFromDistrict(string districtName)
    {
        return new CanCitizenBookOfferResponse
        {
            Description = CanCitizenBookOfferResponses.CitizenCanNotBeFromDistrict.Description,
            Title = CanCitizenBookOfferResponses.CitizenCanNotBeFromDistrict.Title,
            TranslationParams = new Dictionary<string, List<string>>() {["District"] = new() {districtName}}
        };
    }

    /// <summary>
    /// Takes its keys from the CitizenMustHaveAttendedHisFirstMeeting entry, whose name differs
    /// from this method's, so search for that entry name when tracing the keys. TranslationParams
    /// is left out of the initializer and keeps its default, null.
    /// </summary>
    public static CanCitizenBookOfferResponse CitizenShouldHaveAttendedAMeetingSinceJoiningTheContactGroup()
    {
        return new CanCitizenBookOfferResponse
        {
            Description = CanCitizenBookOfferResponses.CitizenMustHaveAttendedHisFirstMeeting.Description,
            Title = CanCitizenBookOfferResponses.CitizenMustHaveAttendedHisFirstMeeting.Title
        };
    }

    /// <summary>
    /// Takes its keys from the CitizenShouldntHaveAttendedAMeeting entry. Like its positive
    /// partner, it leaves TranslationParams at its default null.
    /// </summary>
    public static CanCitizenBookOfferResponse CitizenShouldNotHaveAttendedAMeetingSinceJoiningTheContactGroup()
    {
        return new CanCitizenBookOfferResponse
        {
            Description = CanCitizenBookOfferResponses.CitizenShouldntHaveAttendedAMeeting.Description,
            Title = CanCitizenBookOfferResponses.CitizenShouldntHaveAttendedAMeeting.Title
        };
    }

    /// <summary>
    /// The day is formatted under "DayOfBirth", so 15 gives ["15"]. No range check is made, so any
    /// int passes through unchanged.
    /// </summary>
    public static CanCitizenBookOfferResponse CitizenMustBeBornOn(int dayOfMonth)
    {
        return new CanCitizenBookOfferResponse
        {
            Description = CanCitizenBookOfferResponses.CitizenMustBeBornOn.Description,
            Title = CanCitizenBookOfferResponses.CitizenMustBeBornOn.Title,
            TranslationParams = new Dictionary<string, List<string>>() {["DayOfBirth"] = new() {dayOfMonth.ToString()}}
        };
    }

    /// <summary>
    /// Uses the CitizenNeedToBeBornLaterThen entry and the same "DayOfBirth" key, so the key pair
    /// alone separates it from the exact-day rule.
    /// </summary>
    public static CanCitizenBookOfferResponse CitizenNeedToBeBornLaterThen(int dayOfMonth)
    {
        return new CanCitizenBookOfferResponse
        {
            Description = CanCitizenBookOfferResponses.CitizenNeedToBeBornLaterThen.Description,
            Title = CanCitizenBookOfferResponses.CitizenNeedToBeBornLaterThen.Title,
            TranslationParams = new Dictionary<string, List<string>>() {["DayOfBirth"] = new() {dayOfMonth.ToString()}}
        };
    }

    /// <summary>
    /// Uses the CitizenNeedToBeBornBeforeThen entry. The day is again turned into a new one-element
    /// string list.
    /// </summary>
    public static CanCitizenBookOfferResponse CitizenNeedToBeBornBeforeThen(int dayOfMonth)
    {
        return new CanCitizenBookOfferResponse
        {
            Description = CanCitizenBookOfferResponses.CitizenNeedToBeBornBeforeThen.Description,
            Title = CanCitizenBookOfferResponses.CitizenNeedToBeBornBeforeThen.Title,
            TranslationParams = new Dictionary<string, List<string>>() {["DayOfBirth"] = new() {dayOfMonth.ToString()}}
        };
    }

    /// <summary>
    /// The fund factories set Title before Description. Initializer order has no effect here,
    /// because the two assignments only read static members and do not depend on each other.
    /// </summary>
    public static CanCitizenBookOfferResponse CitizenMustHaveAnyUnemploymentFunds(
        List<string> unemploymentFundNames)
    {
        return new CanCitizenBookOfferResponse
        {
            Title = CanCitizenBookOfferResponses.CitizenMustHaveAnyUnemploymentFunds.Title,
            Description = CanCitizenBookOfferResponses.CitizenMustHaveAnyUnemploymentFunds.Description,
            TranslationParams = new Dictionary<string, List<string>>()
                {["UnemploymentFunds"] = unemploymentFundNames}
        };
    }

    /// <summary>
    /// All-funds rule; the caller's list is stored under "UnemploymentFunds" without copying.
    /// </summary>
    public static CanCitizenBookOfferResponse CitizenMustHaveAllUnemploymentFunds(
        List<string> unemploymentFundNames)
    {
        return new CanCitizenBookOfferResponse
        {
            Title = CanCitizenBookOfferResponses.CitizenMustHaveAllUnemploymentFunds.Title,
            Description = CanCitizenBookOfferResponses.CitizenMustHaveAllUnemploymentFunds.Description,
            TranslationParams = new Dictionary<string, List<string>>()
                {["UnemploymentFunds"] = unemploymentFundNames}
        };
    }

    /// <summary>
    /// Negated all-funds rule under the same "UnemploymentFunds" key.
    /// </summary>
    public static CanCitizenBookOfferResponse CitizenMustNotHaveAllUnemploymentFunds(
        List<string> unemploymentFundNames)
    {
        return new CanCitizenBookOfferResponse
        {
            Title = CanCitizenBookOfferResponses.CitizenMustNotHaveAllUnemploymentFunds.Title,
            Description = CanCitizenBookOfferResponses.CitizenMustNotHaveAllUnemploymentFunds.Description,
            TranslationParams = new Dictionary<string, List<string>>()
                {["UnemploymentFunds"] = unemploymentFundNames}
        };
    }

    /// <summary>
    /// Negated any-funds rule, the last of four variants that differ only by key pair.
    /// </summary>
    public static CanCitizenBookOfferResponse CitizenMustNotHaveAnyUnemploymentFunds(
        List<string> unemploymentFundNames)
    {
        return new CanCitizenBookOfferResponse
        {
            Title = CanCitizenBookOfferResponses.CitizenMustNotHaveAnyUnemploymentFunds.Title,
            Description = CanCitizenBookOfferResponses.CitizenMustNotHaveAnyUnemploymentFunds.Description,
            TranslationParams = new Dictionary<string, List<string>>()
                {["UnemploymentFunds"] = unemploymentFundNames}
        };
    }

    /// <summary>
    /// Branch names go under "UnemploymentFundBranchNames", not "UnemploymentFunds", so a reader
    /// looking up funds will not find branches.
    /// </summary>
    public static CanCitizenBookOfferResponse CitizenMustHaveAnyUnemploymentFundBranch(
        List<string> unemploymentFundBranchNames)
    {
        return new CanCitizenBookOfferResponse
        {
            Title = CanCitizenBookOfferResponses.CitizenMustHaveAnyUnemploymentFundBranch.Title,
            Description = CanCitizenBookOfferResponses.CitizenMustHaveAnyUnemploymentFundBranch.Description,
            TranslationParams = new Dictionary<string, List<string>>()
                {["UnemploymentFundBranchNames"] = unemploymentFundBranchNames}
        };
    }

    /// <summary>
    /// Negated branch rule with the same key and shared-list behaviour as the positive one.
    /// </summary>
    public static CanCitizenBookOfferResponse CitizenMustNotHaveAnyUnemploymentFundBranch(
        List<string> unemploymentFundBranchNames)
    {
        return new CanCitizenBookOfferResponse
        {
            Title = CanCitizenBookOfferResponses.CitizenMustNotHaveAnyUnemploymentFundBranch.Title,
            Description = CanCitizenBookOfferResponses.CitizenMustNotHaveAnyUnemploymentFundBranch.Description,
            TranslationParams = new Dictionary<string, List<string>>()
                {["UnemploymentFundBranchNames"] = unemploymentFundBranchNames}
        };
    }

    /// <summary>
    /// Profession names go under "ProfessionNames" as the caller's own list object.
    /// </summary>
    public static CanCitizenBookOfferResponse CitizenMustHaveProfession(List<string> professionNames)
    {
        return new CanCitizenBookOfferResponse
        {
            Title = CanCitizenBookOfferResponses.CitizenMustHaveProfession.Title,
            Description = CanCitizenBookOfferResponses.CitizenMustHaveProfession.Description,
            TranslationParams = new Dictionary<string, List<string>>() {["ProfessionNames"] = professionNames}
        };
    }

    /// <summary>
    /// Negated profession rule under the same "ProfessionNames" key.
    /// </summary>
    public static CanCitizenBookOfferResponse CitizenMustNotHaveProfession(List<string> professionNames)
    {
        return new CanCitizenBookOfferResponse
        {
            Title = CanCitizenBookOfferResponses.CitizenMustNotHaveProfession.Title,
            Description = CanCitizenBookOfferResponses.CitizenMustNotHaveProfession.Description,
            TranslationParams = new Dictionary<string, List<string>>() {["ProfessionNames"] = professionNames}
        };
    }

    /// <summary>
    /// A fixed outcome with nothing to insert. TranslationParams is omitted from the initializer
    /// and stays null.
    /// </summary>
    public static CanCitizenBookOfferResponse
        OnlineOfferNotBookableOnJobnetBecauseTheDepartmentServiceProviderIsNotQuadaza()
    {
        return new CanCitizenBookOfferResponse
        {
            Description = CanCitizenBookOfferResponses.OnlineOfferNotBookableOnJobnetBecauseTheDepartmentServiceProviderIsNotQuadaza.Description,
            Title = CanCitizenBookOfferResponses.OnlineOfferNotBookableOnJobnetBecauseTheDepartmentServiceProviderIsNotQuadaza.Title
        };
    }

    /// <summary>
    /// Grants go under "Grants" as the caller's list, so later changes to that list show in the
    /// response.
    /// </summary>
    public static CanCitizenBookOfferResponse CitizenMustHaveAnyGrants(List<string> grants)
    {
        return new CanCitizenBookOfferResponse
        {
            Description = CanCitizenBookOfferResponses.CitizenMustHaveAnyGrants.Description,
            Title = CanCitizenBookOfferResponses.CitizenMustHaveAnyGrants.Title,
            TranslationParams = new Dictionary<string, List<string>>() {["Grants"] = grants}
        };
    }

    /// <summary>
    /// All-grants rule under the same "Grants" key as the any variant.
    /// </summary>
    public static CanCitizenBookOfferResponse CitizenMustHaveAllGrants(List<string> grants)
    {
        return new CanCitizenBookOfferResponse
        {
            Description = CanCitizenBookOfferResponses.CitizenMustHaveAllGrants.Description,
            Title = CanCitizenBookOfferResponses.CitizenMustHaveAllGrants.Title,
            TranslationParams = new Dictionary<string, List<string>>() {["Grants"] = grants}
        };
    }

    /// <summary>
    /// Negated all-grants rule; no check is made for an empty or null list.
    /// </summary>
    public static CanCitizenBookOfferResponse CitizenMustNotHaveAllGrants(List<string> grants)
    {
        return new CanCitizenBookOfferResponse
        {
            Description = CanCitizenBookOfferResponses.CitizenMustNotHaveAllGrants.Description,
            Title = CanCitizenBookOfferResponses.CitizenMustNotHaveAllGrants.Title,
            TranslationParams = new Dictionary<string, List<string>>() {["Grants"] = grants}
        };
    }

    /// <summary>
    /// Negated any-grants rule, the last of the four variants that share the "Grants" key.
    /// </summary>
    public static CanCitizenBookOfferResponse CitizenMustNotHaveAnyGrants(List<string> grants)
    {
        return new CanCitizenBookOfferResponse
        {
            Description = CanCitizenBookOfferResponses.CitizenMustNotHaveAnyGrants.Description,
            Title = CanCitizenBookOfferResponses.CitizenMustNotHaveAnyGrants.Title,
            TranslationParams = new Dictionary<string, List<string>>() {["Grants"] = grants}
        };
    }

    /// <summary>
    /// Reads the CitizenMustHaveBenefitsPeriod entry; the method name adds Form but the entry name
    /// does not. The periods go under "BenefitsPeriod".
    /// </summary>
    public static CanCitizenBookOfferResponse CitizenMustHaveBenefitsPeriodForm(List<string> benefitsPeriod)
    {
        return new CanCitizenBookOfferResponse
        {
            Description = CanCitizenBookOfferResponses.CitizenMustHaveBenefitsPeriod.Description,
            Title = CanCitizenBookOfferResponses.CitizenMustHaveBenefitsPeriod.Title,
            TranslationParams = new Dictionary<string, List<string>>() {["BenefitsPeriod"] = benefitsPeriod}
        };
    }

    /// <summary>
    /// Reads the CitizenMustNotHaveBenefitsPeriod entry and uses the same "BenefitsPeriod" key as
    /// the positive factory.
    /// </summary>
    public static CanCitizenBookOfferResponse CitizenMustNotHaveBenefitsPeriodForm(List<string> benefitsPeriod)
    {
        return new CanCitizenBookOfferResponse
        {
            Description = CanCitizenBookOfferResponses.CitizenMustNotHaveBenefitsPeriod.Description,
            Title = CanCitizenBookOfferResponses.CitizenMustNotHaveBenefitsPeriod.Title,
            TranslationParams = new Dictionary<string, List<string>>() {["BenefitsPeriod"] = benefitsPeriod}
        };
    }

    /// <summary>
    /// Also stores its list under "BenefitsPeriod", so three factories share that key and differ
    /// only by key pair.
    /// </summary>
    public static CanCitizenBookOfferResponse CitizenMustBeEnrolled(List<string> benefitsPeriod)
    {
        return new CanCitizenBookOfferResponse
        {
            Description = CanCitizenBookOfferResponses.CitizenMustBeEnrolled.Description,
            Title = CanCitizenBookOfferResponses.CitizenMustBeEnrolled.Title,
            TranslationParams = new Dictionary<string, List<string>>() {["BenefitsPeriod"] = benefitsPeriod}
        };
    }

    /// <summary>
    /// Builds a list with capacity 1 for the single relation type name and stores it under
    /// "RelationTypeName".
    /// </summary>
    public static CanCitizenBookOfferResponse CitizenIsMissingRequiredRelationToACaseworker(string relationTypeName)
    {
        return new CanCitizenBookOfferResponse
        {
            Description =
                CanCitizenBookOfferResponses.CitizenIsMissingRequiredRelationToACaseworker.Description,
            Title = CanCitizenBookOfferResponses.CitizenIsMissingRequiredRelationToACaseworker.Title,
            TranslationParams = new Dictionary<string, List<string>>()
                {["RelationTypeName"] = new(1) {relationTypeName}}
        };
    }

    /// <summary>
    /// The one language code goes under the plural key "LanguageCodes" in a list of capacity 1.
    /// Readers get a list even though this factory only ever sets one code.
    /// </summary>
    public static CanCitizenBookOfferResponse ProcessDoesNotMatchTaskGroupLanguage(string languageCode)
    {
        return new CanCitizenBookOfferResponse
        {
            Description = CanCitizenBookOfferResponses.ProcessDoesNotMatchTaskGroupLanguage.Description,
            Title = CanCitizenBookOfferResponses.ProcessDoesNotMatchTaskGroupLanguage.Title,
            TranslationParams = new Dictionary<string, List<string>>()
                {["LanguageCodes"] = new(1) {languageCode}}
        };
    }

    /// <summary>
    /// Uses the ProcessDoesNotMatchIsSpecialRequirement entry, whose name has an extra "Is"
    /// compared with this method. It has no parameters, so TranslationParams is null.
    /// </summary>
    public static CanCitizenBookOfferResponse ProcessDoesNotMatchSpecialRequirement()
    {
        return new CanCitizenBookOfferResponse
        {
            Description = CanCitizenBookOfferResponses.ProcessDoesNotMatchIsSpecialRequirement.Description,
            Title = CanCitizenBookOfferResponses.ProcessDoesNotMatchIsSpecialRequirement.Title,
            TranslationParams = null
        };
    }
}
