/*
 * Carries a student's driving license process: identity, category, type, status, digital
 * authorizations split into theory and practical, an optional exam booking span, a price and a
 * flag. The nested types hold the exam's open booking span. DigitalAuthorization sits beside the
 * class at namespace level.
 */
namespace Planner.Domain.MessageQueue.MessageTypes;

using System;
using System.Collections.Generic;

using Planner.Domain.Enums;
using Planner.Domain.Enums.DrivingLicenseProcess;

[Serializable]
public class FstyrDrivingLicenseProcess
{
    public string StudentFirstName { get; set; }

    public string StudentLastName { get; set; }

    public string StudentSsn { get; set; }

    public Guid CategoryId { get; set; }

    public Guid ProcessId { get; set; }

    public string? LanguageCode { get; set; }

    public DateTime LastUpdate { get; set; }

    public int Municipality { get; set; }

    /// <summary>
    /// Both authorization lists start empty, not null, so either can be enumerated without a check.
    /// </summary>
    public List<DigitalAuthorization> TheoryDigitalAuthorizations { get; set; } = new();

    public List<DigitalAuthorization> PracticalDigitalAuthorizations { get; set; } = new();

    public DrivingLicenceProcessTypeV1 ProcessType { get; set; }

    public DrivingLicenceProcessStatusV1 ProcessStatus { get; set; }

    /// <summary>
    /// Null when no exam is attached. When it is set, its BookingSpan has no initializer and stays
    /// null until assigned.
    /// </summary>
    public ExamV1? Exam { get; set; }

    /// <summary>
    /// A long integer in the unit its name gives, so no fractional value is held.
    /// </summary>
    public long NextExamDkkPriceInCents { get; set; }

    public bool IsSpecial { get; set; }

    [Serializable]
    public class ExamV1
    {
        public BookingOpenSpanV1 BookingSpan { get; set; }
    }

    [Serializable]
    public class BookingOpenSpanV1
    {
        public DateTime Start { get; set; }

        public DateTime End { get; set; }
    }
}

/// <summary>
/// A top-level type in this file, so code outside the process message can use it too.
/// </summary>
[Serializable]
public class DigitalAuthorization
{
    public DigitalAuthorizationTypeEnum Type { get; set; }

    public string Name { get; set; }

    public string PrimaryId { get; set; }

    public string SecondaryId { get; set; }
}
