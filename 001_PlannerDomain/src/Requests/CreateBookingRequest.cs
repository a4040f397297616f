/*
 * Input for creating a booking. Required attributes from DataAnnotations mark the title, start and
 * end, department, conduct, type, form and responsible resource; everything else is optional.
 */
using Planner.Domain.DTO;
using Planner.Domain.Enums;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Planner.Domain.Requests
{
    [Serializable]
    public class CreateBookingRequest
    {
        /// <summary>
        /// Both lists start empty rather than null, so code can add to or iterate them without a
        /// null check unless a caller assigns null.
        /// </summary>
        public List<Guid> SecondaryResources { get; set; } = new List<Guid>();
        public List<TaskParticipantDto> Participants { get; set; } = new List<TaskParticipantDto>();
        public Guid? TaskId { get; set; }
        [Required]
        public string Title { get; set; }
        public string Description { get; set; }
        /// <summary>
        /// Required never fails on a non-nullable DateTime or Guid, since these values can't be
        /// null; an unset start therefore stays DateTime.MinValue and an unset id stays Guid.Empty.
        /// </summary>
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
        public Guid? TaskTypeVariantId { get; set; }
        public Guid? PersonGroupId { get; set; }
        public bool AcceptRebooking { get; set; }
        public int? DaysToRebooking { get; set; }
        public bool CancellationPossible { get; set; }
        public int? CancellationDeadline { get; set; }
        public ClientApplicationEnum ClientApplicationEnum { get; set; }
        public string ExchangeId { get; set; }
        public bool InterviewContactShouldCitizenCall { get; set; }
        public string InterviewContactPhoneNumber { get; set; }
        public Guid? VideoConferenceTypeId { get; set; }
        public string VideoConferenceLink { get; set; }
    }
}
