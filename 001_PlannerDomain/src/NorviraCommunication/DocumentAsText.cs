/*
 * Serializable wrapper holding a document's content as one text string.
 */
using System;

namespace Planner.Domain.NorviraCommunication;

[Serializable]
public class DocumentAsText
{
    public string Text { get; set; }
}
