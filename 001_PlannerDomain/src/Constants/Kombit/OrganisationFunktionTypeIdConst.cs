/*
 * Holds one fixed Guid that identifies the organisation-unit function type.
 */
using System;

namespace Planner.Domain.Constants.Kombit;

public static class OrganisationFunktionTypeIdConst
{
    public static readonly Guid OrganisationUnit = new("02e61900-33e0-407f-a2a7-22f70221f003");
}
