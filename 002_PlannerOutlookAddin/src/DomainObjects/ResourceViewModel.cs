/*
 * Two small data holders that each pair a resource id with a name: one adds a hardware flag and
 * the other a phone number.
 */
using System;

namespace Planner.OutlookAddin.DomainObjects
{
    public class ResourceViewModel
    {
        public Guid ResourceId { get; set; }
        public string Name { get; set; }
        public bool IsHardware { get; set; }
    }

    public class ResponsibleCaseworker
    {
        public Guid ResourceId { get; set; }
        public string Name { get; set; }
        public string Phone { get; set; }
    }
}
