/*
 * Fixed catalogue of outcomes for checking whether a citizen may book an offer: one success
 * outcome, and many outcomes that each name a rule the citizen does not meet. Every outcome is a
 * CanCitizenBookOfferResponsePair built from a single key string. The fields are static with
 * initializers, so they are created once, in declaration order, the first time the class is
 * touched. Every caller then shares those same instances.
 */
namespace Planner.Domain.CanCitizenBookOffer
{
    /// <summary>
    /// Entries are grouped by the citizen property a rule tests. Within most groups they form
    /// opposite pairs or four-way sets, so each variant reports separately which form of the rule
    /// failed.
    /// </summary>
    public static class CanCitizenBookOfferResponses
    {
        /// <summary>
        /// The only entry whose key names a success; every other entry names an unmet requirement
        /// or a process mismatch.
        /// </summary>
        public static CanCitizenBookOfferResponsePair CitizenIsAbleToBookTheOffer
           = new CanCitizenBookOfferResponsePair("CitizenIsAbleToBookTheOffer");
        /// <summary>
        /// Three age outcomes, one per comparison: equal to, older than and younger than some
        /// number of years. No years value is passed when these pairs are built.
        /// </summary>
        public static CanCitizenBookOfferResponsePair CitizenNeedToBeExactlyYears
            = new CanCitizenBookOfferResponsePair("CitizenNeedToBeExactlyYears");
        public static CanCitizenBookOfferResponsePair CitizenNeedToBeOlderThanYears
            = new CanCitizenBookOfferResponsePair("CitizenNeedToBeOlderThanYears");
        public static CanCitizenBookOfferResponsePair CitizenNeedToBeYoungerThanYears
            = new CanCitizenBookOfferResponsePair("CitizenNeedToBeYoungerThanYears");
        /// <summary>
        /// Attribute outcomes come in four forms: must have any, must have all, must not have all,
        /// must not have any. The same four forms recur, in the same order, for absence types,
        /// person category types, unemployment funds and grants.
        /// </summary>
        public static CanCitizenBookOfferResponsePair CitizenMustHaveAnyAttributes
            = new CanCitizenBookOfferResponsePair("CitizenMustHaveAnyAttributes");
        public static CanCitizenBookOfferResponsePair CitizenMustHaveAllAttributes
            = new CanCitizenBookOfferResponsePair("CitizenMustHaveAllAttributes");
        public static CanCitizenBookOfferResponsePair CitizenMustNotHaveAllAttributes
            = new CanCitizenBookOfferResponsePair("CitizenMustNotHaveAllAttributes");
        public static CanCitizenBookOfferResponsePair CitizenMustNotHaveAnyAttributes
            = new CanCitizenBookOfferResponsePair("CitizenMustNotHaveAnyAttributes");
        /// <summary>
        /// One outcome for each direction of the active interview deadline rule.
        /// </summary>
        public static CanCitizenBookOfferResponsePair CitizenShouldHaveActiveInterviewDeadline
            = new CanCitizenBookOfferResponsePair("CitizenShouldHaveActiveInterviewDeadline");
        public static CanCitizenBookOfferResponsePair CitizenShouldNotHaveActiveInterviewDeadline
            = new CanCitizenBookOfferResponsePair("CitizenShouldNotHaveActiveInterviewDeadline");
        /// <summary>
        /// Absence type outcomes follow the four-form order described at the attribute group.
        /// </summary>
        public static CanCitizenBookOfferResponsePair CitizenMustHaveAnyAbsenceTypes
            = new CanCitizenBookOfferResponsePair("CitizenMustHaveAnyAbsenceTypes");
        public static CanCitizenBookOfferResponsePair CitizenMustHaveAllAbsenceTypes
            = new CanCitizenBookOfferResponsePair("CitizenMustHaveAllAbsenceTypes");
        public static CanCitizenBookOfferResponsePair CitizenMustNotHaveAllAbsenceTypes
            = new CanCitizenBookOfferResponsePair("CitizenMustNotHaveAllAbsenceTypes");
        public static CanCitizenBookOfferResponsePair CitizenMustNotHaveAnyAbsenceTypes
            = new CanCitizenBookOfferResponsePair("CitizenMustNotHaveAnyAbsenceTypes");
        /// <summary>
        /// Three referral outcomes: a singular need for a referral, then a plural must-have and
        /// must-not-have pair. The singular and plural must-have keys are therefore distinct
        /// strings.
        /// </summary>
        public static CanCitizenBookOfferResponsePair CitizenNeedToHaveExternalOperatorReferral
            = new CanCitizenBookOfferResponsePair("CitizenNeedToHaveExternalOperatorReferral");
        public static CanCitizenBookOfferResponsePair CitizenMustHaveExternalOperatorReferrals
            = new CanCitizenBookOfferResponsePair("CitizenMustHaveExternalOperatorReferrals");
        public static CanCitizenBookOfferResponsePair CitizenMustNotHaveExternalOperatorReferrals
            = new CanCitizenBookOfferResponsePair("CitizenMustNotHaveExternalOperatorReferrals");
        /// <summary>
        /// Person category type outcomes, again in the four-form order.
        /// </summary>
        public static CanCitizenBookOfferResponsePair CitizenMustHaveAnyPersonCategoryTypes
            = new CanCitizenBookOfferResponsePair("CitizenMustHaveAnyPersonCategoryTypes");
        public static CanCitizenBookOfferResponsePair CitizenMustHaveAllPersonCategoryTypes
            = new CanCitizenBookOfferResponsePair("CitizenMustHaveAllPersonCategoryTypes");
        public static CanCitizenBookOfferResponsePair CitizenMustNotHaveAllPersonCategoryTypes
            = new CanCitizenBookOfferResponsePair("CitizenMustNotHaveAllPersonCategoryTypes");
        public static CanCitizenBookOfferResponsePair CitizenMustNotHaveAnyPersonCategoryTypes
            = new CanCitizenBookOfferResponsePair("CitizenMustNotHaveAnyPersonCategoryTypes");
        /// <summary>
        /// Person types get only two outcomes, a must-have-any and a missing-person-type case, not
        /// the four-form set used by person category types.
        /// </summary>
        public static CanCitizenBookOfferResponsePair CitizenMustHaveAnyPersonTypes
            = new CanCitizenBookOfferResponsePair("CitizenMustHaveAnyPersonTypes");
        public static CanCitizenBookOfferResponsePair CitizenIsMissingPersonType
            = new CanCitizenBookOfferResponsePair("CitizenIsMissingPersonType");
        /// <summary>
        /// Weeks-unemployed outcomes, one per comparison: more than, exactly and less than. This
        /// order differs from the age group, which lists exactly first.
        /// </summary>
        public static CanCitizenBookOfferResponsePair CitizenNeedToBeMoreThanWeeksUnemployed
            = new CanCitizenBookOfferResponsePair("CitizenNeedToBeMoreThanWeeksUnemployed");
        public static CanCitizenBookOfferResponsePair CitizenNeedToBeExactlyWeeksUnemployed
            = new CanCitizenBookOfferResponsePair("CitizenNeedToBeExactlyWeeksUnemployed");
        public static CanCitizenBookOfferResponsePair CitizenNeedToBeLessThanWeeksUnemployed
            = new CanCitizenBookOfferResponsePair("CitizenNeedToBeLessThanWeeksUnemployed");
        /// <summary>
        /// Opposite pair on whether the citizen belongs to a jobcenter.
        /// </summary>
        public static CanCitizenBookOfferResponsePair CitizenMustBeInJobcenter
            = new CanCitizenBookOfferResponsePair("CitizenMustBeInJobcenter");
        public static CanCitizenBookOfferResponsePair CitizenMustNotBeInJobcenter
            = new CanCitizenBookOfferResponsePair("CitizenMustNotBeInJobcenter");
        /// <summary>
        /// Opposite pair on the citizen's district.
        /// </summary>
        public static CanCitizenBookOfferResponsePair CitizenMustBeFromDistrict
            = new CanCitizenBookOfferResponsePair("CitizenMustBeFromDistrict");
        public static CanCitizenBookOfferResponsePair CitizenCanNotBeFromDistrict
            = new CanCitizenBookOfferResponsePair("CitizenCanNotBeFromDistrict");
        /// <summary>
        /// Birth date outcomes, one per comparison: on, later than and before a date. As with age,
        /// no date is passed when these pairs are built.
        /// </summary>
        public static CanCitizenBookOfferResponsePair CitizenMustBeBornOn
            = new CanCitizenBookOfferResponsePair("CitizenMustBeBornOn");
        public static CanCitizenBookOfferResponsePair CitizenNeedToBeBornLaterThen
            = new CanCitizenBookOfferResponsePair("CitizenNeedToBeBornLaterThen");
        public static CanCitizenBookOfferResponsePair CitizenNeedToBeBornBeforeThen
            = new CanCitizenBookOfferResponsePair("CitizenNeedToBeBornBeforeThen");
        /// <summary>
        /// Unemployment fund outcomes in the four-form order.
        /// </summary>
        public static CanCitizenBookOfferResponsePair CitizenMustHaveAnyUnemploymentFunds
            = new CanCitizenBookOfferResponsePair("CitizenMustHaveAnyUnemploymentFunds");
        public static CanCitizenBookOfferResponsePair CitizenMustHaveAllUnemploymentFunds
            = new CanCitizenBookOfferResponsePair("CitizenMustHaveAllUnemploymentFunds");
        public static CanCitizenBookOfferResponsePair CitizenMustNotHaveAllUnemploymentFunds
            = new CanCitizenBookOfferResponsePair("CitizenMustNotHaveAllUnemploymentFunds");
        public static CanCitizenBookOfferResponsePair CitizenMustNotHaveAnyUnemploymentFunds
            = new CanCitizenBookOfferResponsePair("CitizenMustNotHaveAnyUnemploymentFunds");
        /// <summary>
        /// Fund branch has only the any and not-any forms, not the full four.
        /// </summary>
        public static CanCitizenBookOfferResponsePair CitizenMustHaveAnyUnemploymentFundBranch
            = new CanCitizenBookOfferResponsePair("CitizenMustHaveAnyUnemploymentFundBranch");
        public static CanCitizenBookOfferResponsePair CitizenMustNotHaveAnyUnemploymentFundBranch
            = new CanCitizenBookOfferResponsePair("CitizenMustNotHaveAnyUnemploymentFundBranch");
        /// <summary>
        /// Opposite pair on holding a profession.
        /// </summary>
        public static CanCitizenBookOfferResponsePair CitizenMustHaveProfession
            = new CanCitizenBookOfferResponsePair("CitizenMustHaveProfession");
        public static CanCitizenBookOfferResponsePair CitizenMustNotHaveProfession
            = new CanCitizenBookOfferResponsePair("CitizenMustNotHaveProfession");
        /// <summary>
        /// Meeting history pair: one requires the first meeting to have been attended, the other
        /// requires that no meeting was attended.
        /// </summary>
        public static CanCitizenBookOfferResponsePair CitizenMustHaveAttendedHisFirstMeeting
            = new CanCitizenBookOfferResponsePair("CitizenMustHaveAttendedHisFirstMeeting");
        public static CanCitizenBookOfferResponsePair CitizenShouldntHaveAttendedAMeeting
            = new CanCitizenBookOfferResponsePair("CitizenShouldntHaveAttendedAMeeting");
        /// <summary>
        /// Concerns the online offer and its department service provider rather than a citizen
        /// property. Its key repeats the long field name in full.
        /// </summary>
        public static CanCitizenBookOfferResponsePair OnlineOfferNotBookableOnJobnetBecauseTheDepartmentServiceProviderIsNotQuadaza = new CanCitizenBookOfferResponsePair("OnlineOfferNotBookableOnJobnetBecauseTheDepartmentServiceProviderIsNotQuadaza");
        /// <summary>
        /// Grant outcomes in the four-form order.
        /// </summary>
        public static CanCitizenBookOfferResponsePair CitizenMustHaveAnyGrants
            = new CanCitizenBookOfferResponsePair("CitizenMustHaveAnyGrants");
        public static CanCitizenBookOfferResponsePair CitizenMustHaveAllGrants
            = new CanCitizenBookOfferResponsePair("CitizenMustHaveAllGrants");
        public static CanCitizenBookOfferResponsePair CitizenMustNotHaveAllGrants
            = new CanCitizenBookOfferResponsePair("CitizenMustNotHaveAllGrants");
        public static CanCitizenBookOfferResponsePair CitizenMustNotHaveAnyGrants
            = new CanCitizenBookOfferResponsePair("CitizenMustNotHaveAnyGrants");
        /// <summary>
        /// Opposite pair on having a benefits period.
        /// </summary>
        public static CanCitizenBookOfferResponsePair CitizenMustHaveBenefitsPeriod
            = new CanCitizenBookOfferResponsePair("CitizenMustHaveBenefitsPeriod");
        public static CanCitizenBookOfferResponsePair CitizenMustNotHaveBenefitsPeriod
            = new CanCitizenBookOfferResponsePair("CitizenMustNotHaveBenefitsPeriod");
        /// <summary>
        /// Enrolment has a single outcome with no opposite entry.
        /// </summary>
        public static CanCitizenBookOfferResponsePair CitizenMustBeEnrolled =
            new CanCitizenBookOfferResponsePair("CitizenMustBeEnrolled");
        /// <summary>
        /// Single outcome for a missing required relation between the citizen and a caseworker.
        /// </summary>
        public static CanCitizenBookOfferResponsePair CitizenIsMissingRequiredRelationToACaseworker = new CanCitizenBookOfferResponsePair("CitizenIsMissingRequiredRelationToACaseworker");
        /// <summary>
        /// The last two outcomes start with Process rather than Citizen, and cover language and
        /// special-requirement matching.
        /// </summary>
        public static CanCitizenBookOfferResponsePair ProcessDoesNotMatchTaskGroupLanguage = new CanCitizenBookOfferResponsePair("ProcessDoesNotHaveTaskGroupLanguage");
        public static CanCitizenBookOfferResponsePair ProcessDoesNotMatchIsSpecialRequirement = new CanCitizenBookOfferResponsePair("ProcessDoesNotMatchIsSpecialRequirement");
    }
}
