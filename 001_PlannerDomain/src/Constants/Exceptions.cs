/*
 * Fixed exception message texts, shared so that every caller produces and compares identical
 * strings.
 */
namespace Planner.Domain.Constants
{
    public static class Exceptions
    {
        public const string InternalServerError = "Internal Server Error";

        public const string InvalidCertificate = "Invalid certificate";
    }
}
