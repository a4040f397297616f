/*
 * Lists the microsites and receptions of one task group, each with an identifier and name.
 * Microsites also carry a type number and a department.
 */
using System;
using System.Collections.Generic;

namespace Planner.Domain.DTO
{
    [Serializable]
    public class TaskGroupMicrositesAndReceptionsInfo
    {
        /// <summary>
        /// Starts with Guid.Empty and empty lists. An unfilled result therefore enumerates as
        /// nothing instead of failing on null.
        /// </summary>
        public TaskGroupMicrositesAndReceptionsInfo()
        {
            TaskGroupId = default;
            Microsites = new List<MicrositeInfo>();
            Receptions = new List<ReceptionInfo>();
        }

        public Guid TaskGroupId { get; set; }

        public IEnumerable<MicrositeInfo> Microsites { get; set; }

        public IEnumerable<ReceptionInfo> Receptions { get; set; }
    }

    [Serializable]
    public class MicrositeInfo
    {

        public Guid MicrositeId { get; set; }

        public string Name { get; set; }

        public int MicrositeTypeId { get; set; }

        public Guid DepartmentId { get; set; }
    }


    [Serializable]
    public class ReceptionInfo
    {

        public Guid ReceptionId { get; set; }

        public string Name { get; set; }
    }
}
