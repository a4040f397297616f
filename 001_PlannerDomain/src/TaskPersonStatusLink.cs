/*
 * Links one person, through a person status id, to one task in a role, and carries that
 * participant's arrival, booking, reservation, payment, relative and communication state. Role
 * checks compare TaskPersonStatusLinkRoleTypeId with fixed ids, so they do not need the
 * TaskPersonStatusLinkRoleType navigation property to be loaded. The booked task group is kept by
 * its own id beside the task, and payment transactions hang off the link as a list.
 */
using System;
using System.Collections.Generic;
using Planner.Domain.Constants;
using Planner.Domain.Enums;

namespace Planner.Domain
{   

   [Serializable]
   public class TaskPersonStatusLink
    {
       public System.Guid id { get; set; }
       public System.Guid TaskId { get; set; }
       public System.Guid PersonStatusId { get; set; }
       public ArrivalStatusEnum ArrivalStatus { get; set; }
       public Task Task { get; set; }
       public Person Person { get; set; }
       public DateTime? WaitEndTime { get; set; }
       public DateTime? ArrivalTime { get; set; }
       /// <summary>
       /// Decides every role check below, so changing it moves the link between citizen, reserved
       /// citizen and other roles at once.
       /// </summary>
       public Guid TaskPersonStatusLinkRoleTypeId { get; set; }
       public TaskPersonStatusLinkRoleType TaskPersonStatusLinkRoleType { get; set; }
       public DateTime? FinalDate { get; set; }
       public bool ImmediateBooking { get; set; }
       public bool IsSeen { get; set; }
       public Reception.Arrival Arrival { get; set; }
       public DateTime? Deadline { get; set; }
       public string CalendarLink { get; set; }
       
       /// <summary>
       /// TenantId associated with the task person status link.
       /// </summary>
       public int TenantId { get; set; }
       public bool IsDeleted { get; set; }
       
       /// <summary>
       /// Backing field to know if a person that had booked a TaskGroup for which no resources or times are available
       /// any more should be automatically rebooked to a new task for this group, if any others are available. 
       /// </summary>
       public bool? AllowAutomaticBookingMove { get; set; }
       /// <summary>
       /// Not created by the class, so this list is null until assigned or loaded.
       /// </summary>
       public List<TaskPaymentTransaction> TaskPaymentTransactions { get; set; }
       /// <summary>
       /// Nullable, so a link may carry no booked task group at all, unlike TaskId, which is not
       /// nullable.
       /// </summary>
       public Guid? BookedTaskGroupId { get; set; }
       public TaskGroup BookedTaskGroup { get; set; }
       /// <summary>
       /// Nullable; null on a new link means no reservation expiry is recorded.
       /// </summary>
       public DateTime? ReservationExpirationTime { get; set; }
       
       /// <summary>True if this PersonTaskLinkStatus shouldn't receive communications</summary>
       public bool IsCommunicationDisabled { get; set; }
       public bool IsNonparticipant { get; set; }
       /// <summary>
       /// A plain count that starts at zero on a new link.
       /// </summary>
       public int NumberOfRelatives { get; set; }
       public Guid? ProcessId { get; set; }
       public Guid? MicrositeConsentId { get; set; }
       
       public bool IsCitizen => TaskPersonStatusLinkRoleTypeId == TaskPersonStatusLinkRoleTypeConsts.Citizen;
       
       public bool IsCitizenReserved => TaskPersonStatusLinkRoleTypeId == TaskPersonStatusLinkRoleTypeConsts.CitizenReserved;
       
       /// <summary>
       /// True for either citizen role, the same as IsCitizen || IsCitizenReserved; an unemployment
       /// fund consultant or any other role gives false.
       /// </summary>
       public bool IsCitizenOrCitizenReserved => TaskPersonStatusLinkRoleTypeId == TaskPersonStatusLinkRoleTypeConsts.Citizen || TaskPersonStatusLinkRoleTypeId == TaskPersonStatusLinkRoleTypeConsts.CitizenReserved;
       
       public bool IsUnemploymentFundConsultant => TaskPersonStatusLinkRoleTypeId == TaskPersonStatusLinkRoleTypeConsts.UnemploymentFundConsultant;
       
       /// <summary>
       /// The reason why a PersonTaskLinkStatus did not attend a task when it is not possible to know it from the ArrivalStatus alone. Null by default.
       /// If the ArrivalStatus is ArrivalStatus.NonAttendance, then it is only possible to know that the PTLS did not attend, but not why. If the PTLS did
       /// attend, then the NonParticipant property will also be true, and that alone is enough to know the non attendance reason. So we only have the reason
       /// on the separate FieldType in case ArrivalStatus is NonAttendance and NonParticipant is false, to avoid having to create a new ArrivalStatus type.
       /// </summary>
       public TaskPersonStatusLinkNonAttendanceReason TaskPersonStatusLinkNonAttendanceReason { get; set; }
       public ClientApplicationEnum ClientApplication { get; set; }
    }
}
