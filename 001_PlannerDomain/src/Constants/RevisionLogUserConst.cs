/*
 * Holds Guid identifiers named for the system, bot and unknown users recorded in revision logs.
 */
using System;

namespace Planner.Domain.Constants
{
    public static class RevisionLogUserConst
    {
        /// <summary>
        /// These fields are static but not readonly, so any code can reassign them at run time.
        /// </summary>
        public static Guid QuadazaSystemRevisionLogUserId = new("0EC9610E-E599-407C-A391-3E23B38EEBDE");
        public static Guid WFPSystemRevisionLogUserId = new("4394E326-0702-40A5-91FE-9B3F3F86EE25");
        public static Guid WFPBotRevisionLogUserId = new("65D3FBE8-CBE6-4ECF-9E86-ABF3B95AF265");
        public static Guid UnknownRevisionLogUserId = new("941B6DD3-4E22-438C-90BD-610F6A2B5D14");
    }
}
