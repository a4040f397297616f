/*
 * Fixed Guid ids for four task types: external, absence, passport and driver's licence.
 */
using System;

namespace Planner.Domain.Constants
{
    public static class TaskType
    {
        public static readonly Guid ExternalTaskTypeID = new("8E853F18-A845-E011-8828-00215E408DEA");
        public static readonly Guid AbsentTaskTypeId = new Guid("ec269f5a-b27f-e011-9549-00215e408dea");
        public static readonly Guid PassportTaskTypeId = new Guid("C87D47E8-1EBA-4D3D-BAF6-1971DE704E20");
        public static readonly Guid DriversLicenseTaskTypeId = new Guid("C5E55522-C433-47D2-AC4A-C8A2FF974CFB");
    }
}
