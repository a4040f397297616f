/*
 * Translates between task form Guid ids and the TaskFormCode enum, in both directions, for the
 * common, individual and room-booking forms. Each id is kept as an uppercase const string so it
 * can serve as a switch case, plus a Guid built from that string. Both methods fall back to the
 * individual form for any input they do not recognise.
 */
using Planner.Domain.Enums;
using System;

namespace Planner.Domain.Constants
{
    public static class TaskForm
    {
        public const string CommonTaskFormIdAsString = "BE59656B-18A0-4C2F-A74C-60872A2480FF";
        public static readonly Guid CommonTaskFormId = new(CommonTaskFormIdAsString);

        public const string IndividualTaskFormIdAsString = "A410A6FD-49B5-4105-AC95-459A52848011";
        public static readonly Guid IndividualTaskFormId = new(IndividualTaskFormIdAsString);

        public const string RoomBookingTaskFormIdAsString = "39B35C6F-DC89-4712-A645-244ACF472F99";
        public static readonly Guid RoomBookingTaskFormId = new(RoomBookingTaskFormIdAsString);

        public static TaskFormCode GetTaskFormEnumFromTaskFormId(Guid taskFormCodeId)
        {
            // Guid.ToString produces lowercase text, so ToUpper is needed to match the uppercase
            // constants; without it no case would match and every id would map to Individual.
            return taskFormCodeId.ToString().ToUpper() switch
            {
                RoomBookingTaskFormIdAsString => TaskFormCode.Room,
                IndividualTaskFormIdAsString => TaskFormCode.Individual,
                CommonTaskFormIdAsString => TaskFormCode.Common,
                _ => TaskFormCode.Individual

            };
        }

        public static Guid GetTaskFormIdFromTaskFormEnum(TaskFormCode taskFormEnum)
        {
            return taskFormEnum switch
            {
                TaskFormCode.Common => CommonTaskFormId,
                TaskFormCode.Individual => IndividualTaskFormId,
                TaskFormCode.Room => RoomBookingTaskFormId,
                _ => IndividualTaskFormId
            };
        }
    }
}
