/*
 * Serializable category pairing an integer id with a name.
 */
using System;

namespace Planner.Domain.NorviraCommunication;

[Serializable]
public class TemplateCategory
{
    public int TemplateCategoryId { get; set; }
    public string Name { get; set; }
}
