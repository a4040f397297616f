/*
 * Two fixed Guid ids that tell the practical and theory variants of a task type apart.
 */
using System;

namespace Planner.Domain.Constants;

public static class TaskTypeVariantConst
{
    public static readonly Guid TaskTypeVariantPracticalGuid = new("342DD04D-9F07-4FD4-902E-D88699143A6A");
    public static readonly Guid TaskTypeVariantTheoryGuid = new("D552C6BA-FB8D-41D8-B546-E57FF63F2F71");
}
