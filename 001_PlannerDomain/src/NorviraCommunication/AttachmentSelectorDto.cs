/*
 * Serializable attachment reference made of an integer id and a name.
 */
using System;

namespace Planner.Domain.NorviraCommunication;

[Serializable]
public class AttachmentSelectorDto
{
    public int AttachmentId { get; set; }
    public string Name { get; set; }
}
