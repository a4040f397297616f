/*
 * Serializable template list entry showing type and category by both id and name, plus who changed
 * it and when.
 */
using System;

namespace Planner.Domain.NorviraCommunication;

[Serializable]
public class TemplateDto
{
    public int TemplateId { get; set; }
    public string Name { get; set; }
    public int TemplateTypeId { get; set; }
    public string TemplateTypeName { get; set; }
    public string TemplateCategoryName { get; set; }
    public int TemplateCategoryId { get; set; }
    public string ChangedBy { get; set; }
    /// <summary>
    /// Non-nullable, so an unset value reads as DateTime.MinValue.
    /// </summary>
    public DateTime ChangedTime { get; set; }
}
