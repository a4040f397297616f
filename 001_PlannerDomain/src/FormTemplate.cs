/*
 * Serializable named form template for a tenant, optionally tied to a user or department, that
 * stores its values as a JSON string.
 */
using System;

namespace Planner.Domain
{
    [Serializable]
    public class FormTemplate
    {
        public Guid? UserId { get; set; }
        public Guid? DepartmentId { get; set; }
        public int FormTemplateTypeId { get; set; }
        public int TenantId { get; set; }
        public string Name { get; set; }
        public string Note { get; set; }
        public string TemplateValuesJson { get; set; }
    }
}
