/*
 * Flags enum in which Write (3) also sets Read's bit 1, so Write.HasFlag(Read) is true. Execute
 * (4) shares no bit with either.
 */
namespace Planner.Domain.Auth.Enums
{
    using System;

    [Flags]
    public enum Operation
    {
        Read = 1,
        Write = 3,
        Execute = 4,
    }
}
