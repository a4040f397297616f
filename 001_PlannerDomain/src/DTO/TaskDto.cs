using System;
using System.Collections.Generic;
using Planner.Domain.DTO.Person;
using Planner.Domain.Enums;

namespace Planner.Domain.DTO
{
    /// <summary>
    /// Full transfer shape of a task with its persons, rooms, group and video details.
    /// </summary>
    [Serializable]
    public class TaskDto
    {
        public Guid TaskId { get; set; }
        public Guid TaskStatusId { get; set; }
        public string Title { get; set; }
        public string InternalTitle { get; set; }
        public string Description { get; set; }

        public Guid TaskFormId { get; set; }

        public Guid TaskConductId { get; set; }
        public Guid DepartmentId { get; set; }
        public DateTime StartTime { get; set; }
        public DateTime EndTime { get; set; }
        public Guid TaskTypeId { get; set; }
        /// <summary>
        /// Null when the task has no type variant.
        /// </summary>
        public Guid? TaskTypeVariantId { get; set; }
        public List<Guid> MeetingRoomIds { get; set; }
        public List<PersonResponseDto> Persons { get; set; }
        public PersonGroupDto PersonGroup { get; set; }
        public bool InterviewContactShouldCitizenCall { get; set; }
        public string InterviewContactPhoneNumber { get; set; }
        /// <summary>
        /// Video type and link; the link is meaningful only when a type is set.
        /// </summary>
        public Guid? VideoConferenceTypeId { get; set; }
        public string VideoConferenceLink { get; set; }
        public bool InformCitizenViaLetter { get; set; }
        public bool InformCitizenViaEmail { get; set; }
        public bool InformCitizenViaSms { get; set; }
        public bool InformCaseworkerViaEmail { get; set; }
        public bool InformCaseworkerViaSms { get; set; }
        public string Number { get; set; }
        public string TaskTypeName { get; set; }
        /// <summary>
        /// Set only for tasks created from a recurrence.
        /// </summary>
        public Guid? TaskRecurrenceId { get; set; }
        public List<string> ResourceNames { get; set; }
        //In cases where a person is waiting to call an arrival manager in another department
        //we will mark them as called
        public bool IsCalled { get; set; }


        /// <summary>
        /// This exists for when we have a group task that does not belong to a person group
        /// In this case we are responsible for calling people to make it to the meeting
        /// </summary>
        public bool IsOwnedbyNorvira { get; set; }

        /// <summary>
        /// Number of seats already taken on the task.
        /// </summary>
        public int BookedSeats { get; set; } 

        /// <summary>
        /// Null unless the task belongs to a task order.
        /// </summary>
        public Guid? TaskOrderId { get; set; }

        public ServiceProviderEnum ServiceProvider { get; set; }
        /// <summary>
        /// The lowercase name is part of the serialized contract, so it must be kept as it is.
        /// </summary>
        public bool allowRelatives { get; set; }
        
    }
}
