/*
 * Translates between task conduct GUIDs and TaskConductEnum values in both directions, through two
 * overloads with the same name that differ only in parameter type. Neither direction throws: input
 * that is not recognised falls back to Personal.
 */
using System;
using Planner.Domain.Constants;
using Planner.Domain.Enums;

namespace Planner.Domain.Converters
{
    public static class TaskConduct
    {
        /// <summary>
        /// Compares the id with five literal GUIDs in turn and returns the first match. Any other
        /// id returns Personal, so a caller cannot tell an unknown id from a real personal one.
        /// </summary>
        public static TaskConductEnum GetTaskConductIdFromTaskConductEnum(Guid taskConductId)
        {
            if (taskConductId == Guid.Parse("8E5D7BA1-B7D8-4985-BBDA-F2B4C2CCCAC4"))
            {
                return TaskConductEnum.Letter;
            }

            if (taskConductId == Guid.Parse("39158E98-F170-4800-B1D1-CEFCFF2EF63F"))
            {
                return TaskConductEnum.Personal;
            }

            if (taskConductId == Guid.Parse("C34C2E89-BA7D-4C0C-AB06-0AA71A357AB0"))
            {
                return TaskConductEnum.Telephone;
            }

            if (taskConductId == Guid.Parse("E44F315D-45F2-429B-BBEC-922245F4F294"))
            {
                return TaskConductEnum.Video;
            }

            if (taskConductId == Guid.Parse("952AC06D-E811-4A20-BF42-4DE94CF657F8"))
            {
                return TaskConductEnum.IndirectCitizenContact;
            }

            return TaskConductEnum.Personal;
        }

        /// <summary>
        /// Reverse lookup that takes its ids from Constants.TaskConduct instead of literals. An
        /// enum value outside the five named cases also maps to the personal id.
        /// </summary>
        public static Guid GetTaskConductIdFromTaskConductEnum(TaskConductEnum taskConductEnum)
        {
            switch (taskConductEnum)
            {
                case TaskConductEnum.Personal:
                    return Planner.Domain.Constants.TaskConduct.PersonalTaskConductId;
                case TaskConductEnum.Letter:
                    return Planner.Domain.Constants.TaskConduct.LetterTaskConductId;
                case TaskConductEnum.Telephone:
                    return Planner.Domain.Constants.TaskConduct.TelephoneTaskConductId;
                case TaskConductEnum.Video:
                    return Planner.Domain.Constants.TaskConduct.VideoTaskConductId;
                case TaskConductEnum.IndirectCitizenContact:
                    return Planner.Domain.Constants.TaskConduct.IndirectCitizenContactId;
                default:
                    return Planner.Domain.Constants.TaskConduct.PersonalTaskConductId;
            }
        }
    }
}
