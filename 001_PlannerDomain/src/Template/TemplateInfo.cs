/*
 * Template metadata and content: type and category ids, an array of attachment ids, a data string,
 * file name and subject.
 */
namespace Planner.Domain.Template;

using System;

[Serializable]
public class TemplateInfo
{
    public int TemplateId { get; set; }
    public string Name { get; set; }
    public int TemplateTypeId { get; set; }
    public int TemplateCategoryId { get; set; }
    public int[] AttachmentIds { get; set; }
    public string Data { get; set; }
    public string FileName { get; set; }
    public string Subject { get; set; }
}
