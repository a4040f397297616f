/*
 * Serializable attachment that adds a description to the id and name it inherits.
 */
using System;

namespace Planner.Domain.NorviraCommunication;

[Serializable]
public class AttachmentDto : AttachmentSelectorDto
{
    public string Description { get; set; }
}
