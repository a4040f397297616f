/*
 * Serializable set of service-agreement, user-system and user UUIDs for one department, where only
 * the agreement UUID is optional.
 */
using System;

namespace Planner.Domain
{
    [Serializable]
    public class DepartmentServiceIdentifier
    {
        public Guid DepartmentServiceIdentifiersId { get; set; }
        public Guid DepartmentId { get; set; }
        public Guid? ServiceAgreementUuid { get; set; }
        public Guid UserSystemUuid { get; set; }
        public Guid UserUuid { get; set; }
    }
}
