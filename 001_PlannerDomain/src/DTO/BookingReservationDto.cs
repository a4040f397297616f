/*
 * Serializable booking request whose Required attributes mark the fields that data-annotation
 * validation expects to be present.
 */
using System.Collections.Generic;
using System;
using System.ComponentModel.DataAnnotations;

namespace Planner.Domain.DTO;

[Serializable]
public class BookingReservationDto
{
    public Guid? TaskId { get; set; }
    [Required]
    public string Title { get; set; }
    public string Description { get; set; }
    [Required]
    public DateTime StartDateTime { get; set; }
    [Required]
    public DateTime EndDateTime { get; set; }
    [Required]
    public Guid DepartmentId { get; set; }
    [Required]
    public Guid TaskConductId { get; set; }
    [Required]
    public Guid TaskTypeId { get; set; }
    [Required]
    public Guid TaskFormId { get; set; }
    [Required]
    public Guid ResponsibleResourceId { get; set; }
    /// <summary>
    /// The nullable ids and the status list carry no Required mark, so they may be left out.
    /// </summary>
    public Guid? TaskTypeVariantId { get; set; }
    public Guid? PersonGroupId { get; set; }
    public List<Guid> PersonStatusIds { get; set; }
    /// <summary>
    /// ServiceProviderId is a plain int without Required, so when it is not supplied it stays 0.
    /// </summary>
    public int ServiceProviderId { get; set; }
}
