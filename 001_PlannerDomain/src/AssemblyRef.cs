/*
 * Gives a single static handle on the assembly that contains the domain types.
 */
using System.Reflection;

namespace Planner.Domain
{
    public static class AssemblyRef
    {
        public static Assembly Get() => typeof(Domain.AssemblyRef).Assembly;
    }
}
