/*
 * Holds the Guid of the zip/city record used as the default.
 */
using System;

namespace Planner.Domain.Constants;

public static class ZipCityConsts
{
    public static readonly Guid DefaultZipCity = new Guid("6DE0D357-2C0A-DE11-82A2-001DE02E414F");
}
