/*
 * Login outcomes numbered 0 to 3, with None as the default.
 */
namespace Planner.Domain.Enums.Login;

public enum LoginErrorEnum
{
    None = 0,
    IncorrectCredentials = 1,
    ExceededLoginAttempts = 2,
    LoggedWithinMinuteTreshold = 3
}
