/*
 * Exam kinds where Unknown is -1, so the default zero is Theory.
 */
namespace Planner.Domain.Enums.DrivingLicenseProcess;

public enum ExamType
{
    Theory = 0,
    Practical = 1,
    Unknown = -1
}
