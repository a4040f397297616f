/*
 * Right as an integer-keyed record: its own id, name, description, operation and object type ids,
 * and an optional access level id.
 */
using System;

namespace Planner.Domain.Security
{
    [Serializable]
    public class Right
    {
        public int Id { get; set; }

        public string Name { get; set; }

        public string Description { get; set; }

        public int OperationId { get; set; }

        public int ObjectTypeId { get; set; }

        public int? AccessLevelId { get; set; }
    }
}
