/*
 * Service name constant. As a const, its text is compiled into each caller.
 */
namespace Planner.Domain.Constants
{
    public static class QUADAZA
    {
        public const string ServiceName = "QUADAZA Service";
    }
}
