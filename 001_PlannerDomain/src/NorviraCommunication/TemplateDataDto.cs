/*
 * Serializable template payload with content, file name, subject, attachment ids, type and
 * category ids, and a global flag.
 */
using System;

namespace Planner.Domain.NorviraCommunication;

[Serializable]
public class TemplateDataDto
{
    public int TemplateId { get; set; }
    public string Name { get; set; }
    public string Data { get; set; }
    public string FileName { get; set; }
    public string Subject { get; set; }
    /// <summary>
    /// An array with no initializer, so it stays null until assigned.
    /// </summary>
    public int[] AttachmentIds { get; set; }
    public int TemplateTypeId { get; set; }
    public int TemplateCategoryId { get; set; }
    public bool IsGlobal { get; set; }
}
