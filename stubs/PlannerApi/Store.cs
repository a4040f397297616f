// Stand-in for the Planner web API: the in-memory data behind the stand-in, loaded from seed.json.
using Newtonsoft.Json;
using Planner.Domain.DTO;
using Planner.Domain.DTO.Person;
using Planner.Domain.Enums;
using Planner.Domain.Enums.Communication;
using Planner.Domain.Logging;
using Planner.Domain.Requests;
using Planner.Domain.Tenants;
using Resource = Planner.Domain.Resource;
using PersonGroup = Planner.Domain.PersonGroup;
using TaskTemplate = Planner.Domain.TaskTemplate;
using TaskStatusConst = Planner.Domain.Constants.TaskStatus;

namespace PlannerApi;

/// <summary>
/// Holds in memory the data read from a JSON seed file (users, departments, resources, task setup
/// lists, persons and tasks), along with session and log collections. The constructor fills in each
/// template's resources from the resource list by id, dropping ids that are not found. It also
/// makes task times local and numbers any task that has no number. Departments form a tree: lookups
/// walk up through parent ids to find the root, the tenant or the service provider, and walk down
/// to collect sub-departments. TaskDto builds a response from a stored task, and overlap checks
/// leave out cancelled tasks.
/// </summary>
public class SeedUser
{
    public Guid UserId { get; set; }
    public string Email { get; set; }
    public string AdfsSuffix { get; set; }
    public Guid? ResourceId { get; set; }
    public string Phone { get; set; }
    public Guid? LocalizationCultureId { get; set; }
    public List<int> TenantIds { get; set; } = new();
}

public class SeedDepartment
{
    public Guid DepartmentId { get; set; }
    public Guid? ParentDepartmentId { get; set; }
    public string Name { get; set; }
    public string PhoneNumber { get; set; }
    public ServiceProviderEnum? ServiceProvider { get; set; }
    public List<Guid> MemberResourceIds { get; set; } = new();
    public List<Guid> RoomIds { get; set; } = new();
}

public class SeedTaskType
{
    public Guid TaskTypeId { get; set; }
    public string Name { get; set; }
    public Guid RootDepartmentId { get; set; }
}

public class SeedTaskTypeVariant : TaskTypeVariantDto
{
    public Guid TaskTypeId { get; set; }
    /// <summary>Empty: the variant is offered in every department.</summary>
    public List<Guid> DepartmentIds { get; set; } = new();
}

public class SeedRole
{
    public Guid TaskPersonStatusLinkRoleTypeId { get; set; }
    public string LocalizationKey { get; set; }
    public List<ServiceProviderEnum> ServiceProviders { get; set; } = new();
}

public class SeedPerson : PersonResponseDto
{
    public int TenantId { get; set; }
}

public class SeedCancellationCause : TaskCancellationCauseTypeDto
{
    public bool AvailableForCaseworker { get; set; }
    /// <summary>Empty: the cause applies to every task form.</summary>
    public List<Guid> TaskFormIds { get; set; } = new();
}

public class SeedInterviewDeadline : InterviewDeadlineDto
{
    public DateTime Deadline { get; set; }
}

public class StoredTask
{
    public Guid TaskId { get; set; }
    public string Number { get; set; }
    public Guid TaskStatusId { get; set; }
    public string Title { get; set; }
    public string Description { get; set; }
    public Guid TaskFormId { get; set; }
    public Guid TaskConductId { get; set; }
    public Guid TaskTypeId { get; set; }
    public Guid? TaskTypeVariantId { get; set; }
    public Guid DepartmentId { get; set; }
    public Guid ResponsibleResourceId { get; set; }
    public DateTime StartTime { get; set; }
    public DateTime EndTime { get; set; }
    public List<Guid> RoomIds { get; set; } = new();
    public List<TaskParticipantDto> Participants { get; set; } = new();
    public Guid? PersonGroupId { get; set; }
    public bool InterviewContactShouldCitizenCall { get; set; }
    public string InterviewContactPhoneNumber { get; set; }
    public Guid? VideoConferenceTypeId { get; set; }
    public string VideoConferenceLink { get; set; }
    public bool AcceptRebooking { get; set; }
    public int? DaysToRebooking { get; set; }
    public bool CancellationPossible { get; set; }
    public int? CancellationDeadline { get; set; }
    public string ExchangeId { get; set; }
    public Guid CreatedByUserId { get; set; }
    public List<string> Notes { get; set; } = new();
    /// <summary>The notification types last chosen for the task; reported through TaskDto's Inform* flags.</summary>
    public NotificationTypeEnum NotificationTypes { get; set; }
}

public class Seed
{
    public string RelyingParty { get; set; }
    public Guid LocalizationSourceId { get; set; }
    public List<string> AdfsEmailSuffixes { get; set; } = new();
    public List<TenantIdRootDepartmentIdPair> Tenants { get; set; } = new();
    public List<SeedUser> Users { get; set; } = new();
    public List<Resource> Resources { get; set; } = new();
    public List<SeedDepartment> Departments { get; set; } = new();
    public List<TaskFormDto> TaskForms { get; set; } = new();
    public List<SeedTaskType> TaskTypes { get; set; } = new();
    public List<SeedTaskTypeVariant> TaskTypeVariants { get; set; } = new();
    public List<TaskConductDto> TaskConducts { get; set; } = new();
    public List<VideoConferenceTypeDto> VideoConferenceTypes { get; set; } = new();
    public List<TaskTemplate> TaskTemplates { get; set; } = new();
    public List<SeedRole> PersonRoles { get; set; } = new();
    public List<SeedPerson> Persons { get; set; } = new();
    public List<PersonGroup> PersonGroups { get; set; } = new();
    public List<SeedCancellationCause> CancellationCauses { get; set; } = new();
    public List<SeedInterviewDeadline> InterviewDeadlines { get; set; } = new();
    public List<StoredTask> Tasks { get; set; } = new();
    /// <summary>culture id -> source id -> key -> text</summary>
    public Dictionary<Guid, Dictionary<Guid, Dictionary<string, string>>> Localization { get; set; } = new();
}

public record Session(string Token, Guid UserId, Guid RootDepartmentId, DateTime ExpiresUtc);

public record StoredLogEntry(string Level, DateTime Time, Guid UserId, LogEntry Entry);

public class Store
{
    public Seed Data { get; }
    public Dictionary<string, Session> Sessions { get; } = new();
    public List<StoredLogEntry> Log { get; } = new();
    private int _nextNumber = 1000;

    public Store(string seedPath)
    {
        Data = JsonConvert.DeserializeObject<Seed>(File.ReadAllText(seedPath));
        foreach (var template in Data.TaskTemplates)
        {
            // The seed names a template's rooms by id only; the full resource comes from the resource list.
            template.Resources = (template.Resources ?? new List<Resource>())
                .Select(r => Resource(r.ResourceId)).Where(r => r != null).ToList();
        }
        foreach (var task in Data.Tasks)
        {
            task.StartTime = Times.Local(task.StartTime);
            task.EndTime = Times.Local(task.EndTime);
            task.Number ??= NextNumber();
        }
    }

    public string NextNumber() => $"M-{Interlocked.Increment(ref _nextNumber)}";

    public Resource Resource(Guid id) => Data.Resources.FirstOrDefault(r => r.ResourceId == id);
    public SeedUser User(Guid id) => Data.Users.FirstOrDefault(u => u.UserId == id);
    public SeedDepartment Department(Guid id) => Data.Departments.FirstOrDefault(d => d.DepartmentId == id);
    public SeedPerson Person(Guid id) => Data.Persons.FirstOrDefault(p => p.PersonStatusId == id);
    public StoredTask Task(Guid id) => Data.Tasks.FirstOrDefault(t => t.TaskId == id);

    public Guid RootOf(SeedDepartment department)
    {
        var current = department;
        while (current.ParentDepartmentId is Guid parent && Department(parent) is { } next)
            current = next;
        return current.DepartmentId;
    }

    public int? TenantOfRoot(Guid rootDepartmentId) =>
        Data.Tenants.FirstOrDefault(t => t.RootDepartmentId == rootDepartmentId)?.TenantId;

    public int? TenantOf(SeedDepartment department) => TenantOfRoot(RootOf(department));

    /// <summary>The root departments a bearer works in: the chosen one, or all of the user's when none is chosen yet.</summary>
    public List<Guid> Roots(Session session)
    {
        if (session.RootDepartmentId != Guid.Empty)
            return new List<Guid> { session.RootDepartmentId };
        var tenantIds = User(session.UserId)?.TenantIds ?? new List<int>();
        return Data.Tenants.Where(t => tenantIds.Contains(t.TenantId)).Select(t => t.RootDepartmentId).ToList();
    }

    public List<int> TenantIds(Session session) =>
        Roots(session).Select(TenantOfRoot).Where(t => t.HasValue).Select(t => t.Value).ToList();

    /// <summary>The department itself, then its parents up to the root: the first service provider set on the way wins.</summary>
    public ServiceProviderEnum? NearestServiceProvider(SeedDepartment department)
    {
        for (var current = department; current != null; current = current.ParentDepartmentId is Guid p ? Department(p) : null)
        {
            if (current.ServiceProvider.HasValue)
                return current.ServiceProvider;
        }
        return null;
    }

    public IEnumerable<SeedDepartment> WithSubDepartments(SeedDepartment department)
    {
        yield return department;
        foreach (var child in Data.Departments.Where(d => d.ParentDepartmentId == department.DepartmentId))
            foreach (var d in WithSubDepartments(child))
                yield return d;
    }

    public IEnumerable<StoredTask> Overlapping(DateTime start, DateTime end, Guid? exceptTaskId) =>
        Data.Tasks.Where(t => t.TaskId != exceptTaskId && t.TaskStatusId != TaskStatusConst.CancelledTaskStatusId
                              && t.StartTime < end && start < t.EndTime);

    public List<Guid> BusyRooms(IEnumerable<Guid> roomIds, DateTime start, DateTime end, Guid? exceptTaskId)
    {
        var busy = Overlapping(start, end, exceptTaskId).SelectMany(t => t.RoomIds).ToHashSet();
        return roomIds.Where(busy.Contains).ToList();
    }

    public PersonResponseDto PersonDto(SeedPerson p) => new()
    {
        Cpr = p.Cpr,
        FirstName = p.FirstName,
        MiddleName = p.MiddleName,
        LastName = p.LastName,
        EmailAddress = p.EmailAddress,
        PersonStatusId = p.PersonStatusId,
        OnlineUsername = p.OnlineUsername,
        MobileNumber = p.MobileNumber,
        AllowEmailNotification = p.AllowEmailNotification,
        AllowTextNotification = p.AllowTextNotification,
        PersonAddress = p.PersonAddress
    };

    public TaskDto TaskDto(StoredTask t)
    {
        var department = Department(t.DepartmentId);
        var group = t.PersonGroupId is Guid g ? Data.PersonGroups.FirstOrDefault(x => x.PersonGroupId == g) : null;
        var persons = t.Participants.Select(p => Person(p.PersonStatusId)).Where(p => p != null).Select(PersonDto).ToList();
        return new TaskDto
        {
            TaskId = t.TaskId,
            TaskStatusId = t.TaskStatusId,
            Title = t.Title,
            InternalTitle = t.Title,
            Description = t.Description,
            TaskFormId = t.TaskFormId,
            TaskConductId = t.TaskConductId,
            DepartmentId = t.DepartmentId,
            StartTime = t.StartTime,
            EndTime = t.EndTime,
            TaskTypeId = t.TaskTypeId,
            TaskTypeVariantId = t.TaskTypeVariantId,
            MeetingRoomIds = t.RoomIds.ToList(),
            Persons = persons,
            PersonGroup = group == null ? null : new PersonGroupDto { PersonGroupId = group.PersonGroupId, Name = group.Name },
            InterviewContactShouldCitizenCall = t.InterviewContactShouldCitizenCall,
            InterviewContactPhoneNumber = t.InterviewContactPhoneNumber,
            VideoConferenceTypeId = t.VideoConferenceTypeId,
            VideoConferenceLink = t.VideoConferenceLink,
            Number = t.Number,
            TaskTypeName = Data.TaskTypes.FirstOrDefault(x => x.TaskTypeId == t.TaskTypeId)?.Name,
            ResourceNames = new[] { t.ResponsibleResourceId }.Concat(t.RoomIds).Select(Resource).Where(r => r != null).Select(r => r.Name).ToList(),
            IsCalled = t.TaskStatusId == TaskStatusConst.CalledTaskStatusId,
            BookedSeats = persons.Count,
            InformCitizenViaLetter = t.NotificationTypes.HasFlag(NotificationTypeEnum.PersonByLetter),
            InformCitizenViaEmail = t.NotificationTypes.HasFlag(NotificationTypeEnum.PersonByEmail),
            InformCitizenViaSms = t.NotificationTypes.HasFlag(NotificationTypeEnum.PersonBySms),
            InformCaseworkerViaEmail = t.NotificationTypes.HasFlag(NotificationTypeEnum.ResourcesByEmail),
            InformCaseworkerViaSms = t.NotificationTypes.HasFlag(NotificationTypeEnum.ResourcesBySms),
            ServiceProvider = department == null ? default : NearestServiceProvider(department) ?? default
        };
    }
}

public static class Times
{
    /// <summary>All times are kept as local times of this machine (the add-in runs on the same machine).</summary>
    public static DateTime Local(DateTime value) => value.Kind switch
    {
        DateTimeKind.Utc => value.ToLocalTime(),
        DateTimeKind.Unspecified => DateTime.SpecifyKind(value, DateTimeKind.Local),
        _ => value
    };
}
