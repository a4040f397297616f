/*
 * Fixed Guid ids for the colour records that mark absence with and without tasks, the resource
 * sync states and two named colours. They are static readonly rather than const because C# allows
 * no Guid constants. The target-typed new(...) form and the new Guid(...) form build identical
 * values.
 */
using System;

namespace Planner.Domain.Constants.Colors
{
    /// <summary>
    /// Fixed colour identifiers for absence, sync state, Quadaza and the default green.
    /// </summary>
    public static class ColorConst
    {
        public static readonly Guid AbsentWithoutTasksColorId = new ("476e4ff8-3581-e011-9549-00215e408dea");//Rødbrun
        public static readonly Guid AbsentWithTasksColorId = new ("6b9840bb-3581-e011-9549-00215e408dea");  //Beige
        public static readonly Guid ResourceNeedSyncColorId = new Guid("A4E7D241-A249-4C47-B802-3E1B58A4E1BA");
        public static readonly Guid SyncErrorColorId = new Guid("811EB141-EC07-4EC0-B065-668F2391AF2E");
        public static readonly Guid SyncingColorId = new Guid("63582455-892D-41F9-9C46-1DFA5C2D3ABB");
        public static readonly Guid NoSyncId = new("6eabb0c6-caf6-429b-8696-287bfb8287c3");
        public static readonly Guid QuadazaColorId = new ("c5fc7aa7-1492-4201-aa91-c1b8b755a9a9");
        public static readonly Guid PlannerGreenColorId = new ("a3a7ee53-5ba3-de11-a74c-0050568726f3");
    }
}
