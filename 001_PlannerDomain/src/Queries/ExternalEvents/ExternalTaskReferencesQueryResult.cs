/*
 * Serializable shapes for external task references: a DTO tying a resource, task, event id and
 * email to an ExternalIdTypeEnum, and two wrappers, one over an array of deleted references and
 * one over a list. Each wrapper passes its argument to Guard.IsNotNull before storing it.
 */
using System;
using System.Collections.Generic;
using Norvira.General;
using Planner.Domain.Enums;

namespace Planner.Domain.Queries.ExternalEvents;

[Serializable]
public class DeletedExternalTaskReferencesQueryResult
{
    /// <summary>
    /// Get-only, so it can be set only by the constructor.
    /// </summary>
    public ExternalTaskReferenceDto[] ExternalTaskReferences { get; }

    public DeletedExternalTaskReferencesQueryResult(ExternalTaskReferenceDto[] externalTaskReferences)
    {
        Guard.IsNotNull(externalTaskReferences, nameof(externalTaskReferences));

        ExternalTaskReferences = externalTaskReferences;
    }
}

[Serializable]
public class ExternalTaskReferenceDto
{
    public Guid ExternalTaskReferenceId { get; set; }

    public Guid ResourceId { get; set; }

    /// <summary>
    /// EventId is a string, unlike the Guid ids around it.
    /// </summary>
    public string EventId { get; set; }
    public string Email { get; set; }

    public Guid TaskId { get; set; }

    public ExternalIdTypeEnum ExternalIdType { get; set; }
}

[Serializable]
public class ExternalTaskReferencesQueryResult
{
    public List<ExternalTaskReferenceDto> ExternalTaskReferences { get; } = new List<ExternalTaskReferenceDto>();

    public ExternalTaskReferencesQueryResult(List<ExternalTaskReferenceDto> externalTaskReferences)
    {
        Guard.IsNotNull(externalTaskReferences, nameof(externalTaskReferences));

        ExternalTaskReferences = externalTaskReferences;
    }
}
