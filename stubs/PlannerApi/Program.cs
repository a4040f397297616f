// Stand-in for the Planner web API and its ADFS sign-in endpoint, serving the paths the Outlook add-in calls.
// Start: dotnet stubs/PlannerApi/bin/Debug/net10.0/PlannerApi.dll --urls http://127.0.0.1:5199
using System.Globalization;
using System.Net.Mail;
using System.Security.Cryptography;
using System.Text;
using System.Xml.Linq;
using Newtonsoft.Json;
using Planner.Domain.DTO;
using Planner.Domain.DTO.Person;
using Planner.Domain.Enums;
using Planner.Domain.Logging;
using Planner.Domain.NorviraPlannerApi.Persons;
using Planner.Domain.Requests;
using PlannerApi;
using TaskStatusConst = Planner.Domain.Constants.TaskStatus;

var builder = WebApplication.CreateBuilder(args);
builder.Logging.SetMinimumLevel(LogLevel.Warning);
var app = builder.Build();

var store = new Store(Path.Combine(AppContext.BaseDirectory, "seed.json"));
var data = store.Data;
var signingKey = RandomNumberGenerator.GetBytes(32);
var sync = new object();

XNamespace trustNs = "http://docs.oasis-open.org/ws-sx/ws-trust/200512";
XNamespace wsuNs = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-utility-1.0.xsd";
XNamespace samlNs = "urn:oasis:names:tc:SAML:2.0:assertion";
XNamespace dsNs = "http://www.w3.org/2000/09/xmldsig#";
const string AdfsPath = "/adfs/services/trust/13/windowstransport";

// ---------- open paths: connection check and sign-in ----------

app.MapGet("/CheckConnection", () => Results.NoContent());

app.MapGet("/DepartmentAdfs/AdfsUrlByEmail", (HttpRequest req) =>
{
    var suffix = data.AdfsEmailSuffixes.FirstOrDefault(s => string.Equals(s, req.Query["emailSuffix"].ToString().Trim(), StringComparison.OrdinalIgnoreCase));
    return suffix == null
        ? Errors(404, "DepartmentAdfs.NoAdfsForEmailSuffix")
        : Json($"{req.Scheme}://{req.Host}{AdfsPath}?suffix={Uri.EscapeDataString(suffix)}");
});

app.MapPost(AdfsPath, async (HttpRequest req) =>
{
    var suffix = data.AdfsEmailSuffixes.FirstOrDefault(s => string.Equals(s, req.Query["suffix"], StringComparison.OrdinalIgnoreCase));
    if (suffix == null)
        return Results.NotFound();
    // The caller's account is read from a plain request header here, whereas the ADFS
    // windowstransport endpoint learns the caller from Windows integrated authentication on the
    // connection.
    var account = req.Headers["X-Windows-Account"].ToString();
    XElement rst;
    try { rst = XElement.Parse(await new StreamReader(req.Body).ReadToEndAsync()); }
    catch (System.Xml.XmlException) { return Results.BadRequest(); }
    // The body must be a bare RequestSecurityToken element and the reply is a bare
    // RequestSecurityTokenResponse, whereas ADFS expects and answers SOAP 1.2 envelopes around
    // them.
    if (rst.Name.LocalName != "RequestSecurityToken")
        return Results.BadRequest();
    var appliesTo = rst.Elements().FirstOrDefault(e => e.Name.LocalName == "AppliesTo")?
        .Descendants().FirstOrDefault(e => e.Name.LocalName == "Address")?.Value.Trim();
    var requestType = rst.Elements().FirstOrDefault(e => e.Name.LocalName == "RequestType")?.Value.Trim();
    if (requestType == null || !requestType.EndsWith("/Issue", StringComparison.OrdinalIgnoreCase))
        return Results.BadRequest();
    if (appliesTo != data.RelyingParty)
        return Results.StatusCode(403);
    // The stand-in runs under the same account as the Outlook host: that account alone is signed in.
    var user = string.Equals(account, Environment.UserName, StringComparison.OrdinalIgnoreCase)
        ? data.Users.FirstOrDefault(u => string.Equals(u.AdfsSuffix, suffix, StringComparison.OrdinalIgnoreCase)) : null;
    if (user == null)
        return Results.Unauthorized();

    var created = DateTime.UtcNow;
    var expires = created.AddHours(1);
    var id = "_" + Guid.NewGuid().ToString("N");
    var issuer = $"{req.Scheme}://{req.Host}/adfs/{suffix}";
    string createdText = Iso(created), expiresText = Iso(expires);
    var assertion = new XElement(samlNs + "Assertion",
        new XAttribute(XNamespace.Xmlns + "saml", samlNs.NamespaceName),
        new XAttribute("ID", id), new XAttribute("Version", "2.0"), new XAttribute("IssueInstant", createdText),
        new XElement(samlNs + "Issuer", issuer),
        new XElement(samlNs + "Subject", new XElement(samlNs + "NameID", user.Email)),
        new XElement(samlNs + "Conditions", new XAttribute("NotBefore", createdText), new XAttribute("NotOnOrAfter", expiresText),
            new XElement(samlNs + "AudienceRestriction", new XElement(samlNs + "Audience", appliesTo))),
        new XElement(samlNs + "AttributeStatement",
            new XElement(samlNs + "Attribute", new XAttribute("Name", "windowsaccountname"), new XElement(samlNs + "AttributeValue", account))),
        new XElement(dsNs + "Signature", new XAttribute(XNamespace.Xmlns + "ds", dsNs.NamespaceName),
            new XElement(dsNs + "SignatureMethod", new XAttribute("Algorithm", "http://www.w3.org/2001/04/xmldsig-more#hmac-sha256")),
            new XElement(dsNs + "SignatureValue", Sign(id, issuer, user.Email, appliesTo, createdText, expiresText))));
    var response = new XElement(trustNs + "RequestSecurityTokenResponse",
        new XAttribute(XNamespace.Xmlns + "trust", trustNs.NamespaceName),
        new XAttribute(XNamespace.Xmlns + "wsu", wsuNs.NamespaceName),
        new XElement(trustNs + "Lifetime", new XElement(wsuNs + "Created", createdText), new XElement(wsuNs + "Expires", expiresText)),
        new XElement(trustNs + "RequestedSecurityToken", assertion));
    return Results.Content(response.ToString(SaveOptions.DisableFormatting), "application/soap+xml; charset=utf-8", Encoding.UTF8);
});

app.MapPost("/Auth", async (HttpRequest req) =>
{
    var body = await Body<AuthRequest>(req);
    var user = body?.AdfsToken == null ? null : VerifyAdfsToken(body.AdfsToken);
    if (user == null)
        return Results.Unauthorized();
    if (body.RootDepartmentId != Guid.Empty)
    {
        var tenantId = store.TenantOfRoot(body.RootDepartmentId);
        if (tenantId == null || !user.TenantIds.Contains(tenantId.Value))
            return Results.Unauthorized();
    }
    var session = new Session(Convert.ToBase64String(RandomNumberGenerator.GetBytes(32)), user.UserId, body.RootDepartmentId, DateTime.UtcNow.AddHours(1));
    lock (sync) store.Sessions[session.Token] = session;
    return Json(new { ExpirationTime = session.ExpiresUtc, Value = session.Token });
});

// ---------- behind a valid bearer ----------

var api = app.MapGroup("").AddEndpointFilter(async (context, next) =>
{
    var header = context.HttpContext.Request.Headers.Authorization.ToString();
    Session session = null;
    if (header.StartsWith("Bearer ", StringComparison.OrdinalIgnoreCase))
    {
        lock (sync) store.Sessions.TryGetValue(header.Substring(7).Trim(), out session);
    }
    if (session == null || session.ExpiresUtc <= DateTime.UtcNow || store.User(session.UserId) == null)
        return Results.Unauthorized();
    context.HttpContext.Items["session"] = session;
    return await next(context);
});

api.MapGet("/userPreference/FromClaims", (HttpContext ctx) =>
{
    var user = store.User(Sess(ctx).UserId);
    var resource = user.ResourceId is Guid r ? store.Resource(r) : null;
    return Json(new UserPreferenceDto
    {
        UserId = user.UserId,
        LocalizationCultureId = user.LocalizationCultureId,
        ResourceId = resource?.ResourceId,
        ResourceName = resource?.Name,
        Phone = user.Phone,
        AssociatedTenants = data.Tenants.Where(t => user.TenantIds.Contains(t.TenantId)).ToList()
    });
});

api.MapGet("/Localization/Values", (HttpRequest req) =>
{
    if (QGuid(req, "cultureId") is not Guid culture || QGuid(req, "sourceId") is not Guid source
        || !data.Localization.TryGetValue(culture, out var sources) || !sources.TryGetValue(source, out var texts))
        return Errors(404, "Localization.UnknownCultureOrSource");
    return Json(texts);
});

foreach (var level in new[] { "Error", "Warning", "Information" })
{
    api.MapPost($"/SystemLog/{level}", async (HttpContext ctx) =>
    {
        var entry = await Body<LogEntry>(ctx.Request);
        if (entry == null || string.IsNullOrWhiteSpace(entry.Message))
            return Errors(400, "SystemLog.MessageRequired");
        lock (sync) store.Log.Add(new StoredLogEntry(level, DateTime.UtcNow, Sess(ctx).UserId, entry));
        return Results.NoContent();
    });
}

api.MapGet("/SystemLog", () =>
{
    lock (sync)
        return Json(store.Log.ToList());
});

api.MapGet("/Department", (HttpContext ctx) =>
{
    if (QGuid(ctx.Request, "resourceId") is not Guid resourceId)
        return Errors(400, "Department.ResourceIdRequired");
    var roots = store.Roots(Sess(ctx));
    return Json(data.Departments
        .Where(d => d.MemberResourceIds.Contains(resourceId) && roots.Contains(store.RootOf(d)))
        .Select(d => new DepartmentDto { DepartmentId = d.DepartmentId, Name = d.Name }).ToList());
});

api.MapGet("/department/{id:guid}/serviceProviderId", (Guid id) =>
{
    var department = store.Department(id);
    if (department == null)
        return Errors(404, "Department.NotFound");
    return store.NearestServiceProvider(department) is ServiceProviderEnum provider
        ? Json(provider)
        : Errors(404, "Department.NoServiceProvider");
});

api.MapGet("/TaskForm/All", () => Json(data.TaskForms));

api.MapGet("/selectors/task-types", (HttpContext ctx) =>
{
    var roots = store.Roots(Sess(ctx));
    return Json(new
    {
        Items = data.TaskTypes.Where(t => roots.Contains(t.RootDepartmentId)).OrderBy(t => t.Name)
            .Select(t => new { Value = t.TaskTypeId, Label = t.Name }).ToList()
    });
});

api.MapGet("/selectors/person-roles", (HttpRequest req) =>
{
    if (!Enum.TryParse<ServiceProviderEnum>(req.Query["serviceProvider"], true, out var provider) || !Enum.IsDefined(provider))
        return Errors(400, "Selectors.UnknownServiceProvider");
    return Json(new
    {
        Items = data.PersonRoles.Where(r => r.ServiceProviders.Contains(provider))
            .Select(r => new { Value = r.TaskPersonStatusLinkRoleTypeId, Label = r.LocalizationKey }).ToList()
    });
});

api.MapGet("/TaskTypeVariant", (HttpRequest req) =>
{
    if (QGuid(req, "taskTypeId") is not Guid taskTypeId || QGuid(req, "departmentId") is not Guid departmentId)
        return Errors(400, "TaskTypeVariant.TaskTypeAndDepartmentRequired");
    return Json(data.TaskTypeVariants
        .Where(v => v.TaskTypeId == taskTypeId && (v.DepartmentIds.Count == 0 || v.DepartmentIds.Contains(departmentId)))
        .Select(v => new TaskTypeVariantDto { TaskTypeVariantId = v.TaskTypeVariantId, Name = v.Name }).ToList());
});

api.MapGet("/TaskTemplate", (HttpContext ctx) =>
{
    if (QGuid(ctx.Request, "resourceId") is not Guid resourceId)
        return Errors(400, "TaskTemplate.ResourceIdRequired");
    var roots = store.Roots(Sess(ctx));
    var departmentIds = data.Departments.Where(d => d.MemberResourceIds.Contains(resourceId) && roots.Contains(store.RootOf(d)))
        .Select(d => d.DepartmentId).ToHashSet();
    return Json(data.TaskTemplates.Where(t => departmentIds.Contains(t.DepartmentID)).ToList());
});

api.MapGet("/task-conducts", () => Json(data.TaskConducts));

api.MapGet("/video-conference-types", () => Json(data.VideoConferenceTypes));

api.MapGet("/resource/AvailableRoomsForTimeslot", (HttpRequest req) =>
{
    var department = QGuid(req, "departmentId") is Guid d ? store.Department(d) : null;
    if (department == null)
        return Errors(404, "Department.NotFound");
    if (QDate(req, "startTime") is not DateTime start || QDate(req, "endTime") is not DateTime end)
        return Errors(400, "Resource.StartAndEndTimeRequired");
    var departments = bool.TryParse(req.Query["includeSubDepartments"], out var sub) && sub
        ? store.WithSubDepartments(department) : new[] { department };
    var rooms = departments.SelectMany(x => x.RoomIds).Distinct().ToList();
    lock (sync)
    {
        var busy = store.BusyRooms(rooms, start, end, QGuid(req, "excludeTaskId"));
        return Json(rooms.Except(busy).Select(store.Resource).Where(r => r != null)
            .Select(r => new { r.ResourceId, r.Name, r.IsHardware }).ToList());
    }
});

api.MapGet("/resource/{id:guid}/Phone", (Guid id, HttpRequest req) =>
{
    var resource = store.Resource(id);
    var department = QGuid(req, "departmentId") is Guid d ? store.Department(d) : null;
    if (resource == null || department == null || !department.MemberResourceIds.Contains(id))
        return Errors(404, "Resource.NotFound");
    return Json(!string.IsNullOrWhiteSpace(resource.Phone) ? resource.Phone : department.PhoneNumber);
});

api.MapGet("/Person/PersonByCpr", (HttpRequest req) =>
{
    var department = QGuid(req, "departmentId") is Guid d ? store.Department(d) : null;
    if (department == null)
        return Errors(404, "Department.NotFound");
    var cpr = req.Query["cpr"].ToString().Replace("-", "").Trim();
    var tenantId = store.TenantOf(department);
    lock (sync)
    {
        var person = data.Persons.FirstOrDefault(p => p.Cpr == cpr && p.TenantId == tenantId);
        return person == null ? Errors(404, "Person.NotFoundByCpr") : Json(store.PersonDto(person));
    }
});

api.MapGet("/Person/ByPartialUsernameInSolution", (HttpContext ctx) =>
{
    var text = ctx.Request.Query["onlineUsername"].ToString().Trim();
    if (text.Length == 0)
        return Errors(400, "Person.SearchTextRequired");
    var tenants = store.TenantIds(Sess(ctx));
    lock (sync)
        return Json(data.Persons
            .Where(p => tenants.Contains(p.TenantId) && !string.IsNullOrEmpty(p.OnlineUsername)
                        && p.OnlineUsername.Contains(text, StringComparison.OrdinalIgnoreCase))
            .OrderBy(p => p.OnlineUsername).Select(store.PersonDto).ToList());
});

api.MapGet("/PersonGroup/SearchPersonGroups", (HttpContext ctx) =>
{
    if (QGuid(ctx.Request, "rootDepartmentId") is not Guid root || store.TenantOfRoot(root) is not int tenantId)
        return Errors(404, "Department.NotFound");
    if (!store.TenantIds(Sess(ctx)).Contains(tenantId))
        return Results.StatusCode(403);
    var text = ctx.Request.Query["searchText"].ToString().Trim();
    return Json(data.PersonGroups
        .Where(g => g.TenantId == tenantId && !g.IsDeleted && g.Name != null && g.Name.Contains(text, StringComparison.OrdinalIgnoreCase))
        .OrderBy(g => g.Name).ToList());
});

api.MapPost("/Person/CreatePersonByEmail", async (HttpContext ctx) =>
{
    var request = await Body<PersonByEmailRequest>(ctx.Request);
    if (request == null)
        return Errors(400, "PlannerApi.GlobalError");
    var email = request.Email?.Trim();
    if (!IsValidEmail(email))
        return Errors(422, "Person.InvalidEmail");
    var tenantId = store.TenantIds(Sess(ctx)).FirstOrDefault();
    lock (sync)
    {
        var known = data.Persons.FirstOrDefault(p => p.TenantId == tenantId && string.Equals(p.EmailAddress, email, StringComparison.OrdinalIgnoreCase));
        if (known != null)
        {
            bool SameOrBlank(string given, string stored) => string.IsNullOrWhiteSpace(given) || string.Equals(given.Trim(), stored, StringComparison.OrdinalIgnoreCase);
            return SameOrBlank(request.GivenName, known.FirstName) && SameOrBlank(request.SurName, known.LastName)
                ? Json(known.PersonStatusId)
                : Json(new PersonByEmailConflictResponse { PersonStatusId = known.PersonStatusId, GivenName = known.FirstName, SurName = known.LastName }, 409);
        }
        var person = new SeedPerson
        {
            PersonStatusId = Guid.NewGuid(),
            TenantId = tenantId,
            EmailAddress = email,
            OnlineUsername = email,
            FirstName = request.GivenName?.Trim(),
            LastName = request.SurName?.Trim(),
            MobileNumber = request.PhoneNumber,
            AllowEmailNotification = true
        };
        data.Persons.Add(person);
        return Json(person.PersonStatusId);
    }
});

api.MapPost("/Person/UpdatePersonName", async (HttpContext ctx) =>
{
    var request = await Body<UpdatePersonNameRequest>(ctx.Request);
    if (request == null)
        return Errors(400, "PlannerApi.GlobalError");
    lock (sync)
    {
        var person = store.Person(request.PersonStatusId);
        if (person == null)
            return Errors(404, "Person.NotFound");
        if (string.IsNullOrWhiteSpace(request.GivenName) && string.IsNullOrWhiteSpace(request.SurName))
            return Errors(422, "Person.NameRequired");
        person.FirstName = request.GivenName?.Trim();
        person.LastName = request.SurName?.Trim();
        return Results.NoContent();
    }
});

// Reserved bookings start as created, caseworker bookings as called.
api.MapPost("/Booking/CreateBookingReservation", (Delegate)((HttpContext ctx) => CreateBooking(ctx, TaskStatusConst.CreatedTaskStatusId)));
api.MapPost("/Booking/CreateBookingByCaseworker", (Delegate)((HttpContext ctx) => CreateBooking(ctx, TaskStatusConst.CalledTaskStatusId)));

api.MapGet("/Task", (HttpRequest req) =>
{
    lock (sync)
    {
        var task = QGuid(req, "taskId") is Guid id ? store.Task(id) : null;
        return task == null ? Errors(404, "Task.NotFound") : Json(store.TaskDto(task));
    }
});

api.MapPost("/Booking/CallUpTask", async (HttpContext ctx) =>
{
    var request = await Body<CallUpTaskRequest>(ctx.Request);
    lock (sync)
    {
        var task = request == null ? null : store.Task(request.TaskId);
        if (task == null)
            return Errors(404, "Task.NotFound");
        if (task.TaskStatusId != TaskStatusConst.CreatedTaskStatusId)
            return Errors(409, "Booking.TaskIsNotReserved");
        task.TaskStatusId = TaskStatusConst.CalledTaskStatusId;
        return Results.NoContent();
    }
});

api.MapPost("/Booking/Update", async (HttpContext ctx) =>
{
    var request = await Body<UpdateBookingRequest>(ctx.Request);
    if (request == null)
        return Errors(400, "PlannerApi.GlobalError");
    lock (sync)
    {
        var task = store.Task(request.TaskId);
        if (task == null)
            return Errors(404, "Task.NotFound");
        var start = Times.Local(request.StartDateTime);
        var end = Times.Local(request.EndDateTime);
        var department = store.Department(request.DepartmentId);
        var participants = request.Participants ?? task.Participants;
        var rooms = request.SecondaryResources ?? new List<Guid>();
        var error = ValidateBooking(start, end, department, rooms, participants, request.PersonGroupId, task.TaskId);
        if (error != null)
            return error;
        var removed = task.Participants.Any(p => participants.All(n => n.PersonStatusId != p.PersonStatusId))
                      || (task.PersonGroupId != null && task.PersonGroupId != request.PersonGroupId);
        if (request.TaskCancelationCauseId is Guid cause && !CausesFor(task).Any(c => c.TaskCancellationCauseTypeId == cause))
            return Errors(400, "Booking.UnknownCancellationCause");
        if (removed && task.TaskFormId == Planner.Domain.Constants.TaskForm.CommonTaskFormId && request.TaskCancelationCauseId == null)
            return Errors(400, "ConfirmTaskUpdate.CancellationCauseRequired");
        task.Title = string.IsNullOrWhiteSpace(request.Title) ? task.Title : request.Title;
        task.Description = request.Description;
        task.StartTime = start;
        task.EndTime = end;
        task.DepartmentId = department.DepartmentId;
        task.PersonGroupId = request.PersonGroupId;
        task.Participants = participants.ToList();
        task.RoomIds = rooms.Distinct().ToList();
        task.NotificationTypes = request.NotificationTypes;
        if (!string.IsNullOrWhiteSpace(request.NoteContent))
            task.Notes.Add(request.NoteContent);
        return Results.NoContent();
    }
});

api.MapGet("/Booking/IsNewStartAndEndTimeAvailable", (HttpRequest req) =>
{
    if (QDate(req, "newStartTime") is not DateTime start || QDate(req, "newEndTime") is not DateTime end || start >= end)
        return Errors(400, "Booking.StartMustBeBeforeEnd");
    lock (sync)
    {
        var task = QGuid(req, "taskId") is Guid id ? store.Task(id) : null;
        if (task == null)
            return Errors(404, "Task.NotFound");
        var available = !store.Overlapping(start, end, task.TaskId)
            .Any(o => o.ResponsibleResourceId == task.ResponsibleResourceId || o.RoomIds.Intersect(task.RoomIds).Any());
        return Json(available);
    }
});

api.MapPost("/Booking/MoveBooking", async (HttpContext ctx) =>
{
    var request = await Body<MoveBookingRequest>(ctx.Request);
    lock (sync)
    {
        var task = request == null ? null : store.Task(request.TaskId);
        if (task == null)
            return Errors(404, "Task.NotFound");
        var start = Times.Local(request.NewStartTime);
        var end = Times.Local(request.NewEndTime);
        if (start >= end)
            return Errors(400, "Booking.StartMustBeBeforeEnd");
        task.StartTime = start;
        task.EndTime = end;
        task.NotificationTypes = request.ChosenNotificationTypes;
        if (!string.IsNullOrWhiteSpace(request.NoteText))
            task.Notes.Add(request.NoteText);
        return Results.NoContent();
    }
});

api.MapPost("/Booking/CancelBookingByCaseworker", async (HttpContext ctx) =>
{
    var request = await Body<CancelBookingByCaseworkerRequest>(ctx.Request);
    lock (sync)
    {
        var task = request == null ? null : store.Task(request.TaskId);
        if (task == null)
            return Errors(404, "Task.NotFound");
        if (request.TaskCancellationCauseTypeId == Guid.Empty)
            return Errors(400, "CancelTask.NoCancelationCauseChosen");
        if (!CausesFor(task).Any(c => c.TaskCancellationCauseTypeId == request.TaskCancellationCauseTypeId))
            return Errors(400, "Booking.UnknownCancellationCause");
        data.Tasks.Remove(task);
        return Results.NoContent();
    }
});

api.MapGet("/tasks/{id:guid}/task-cancellation-cause-types", (Guid id) =>
{
    lock (sync)
    {
        var task = store.Task(id);
        return task == null
            ? Errors(404, "Task.NotFound")
            : Json(CausesFor(task).Select(c => new TaskCancellationCauseTypeDto { TaskCancellationCauseTypeId = c.TaskCancellationCauseTypeId, Name = c.Name }).ToList());
    }
});

api.MapGet("/interview-deadline/fullfilled-by-task", (HttpRequest req) =>
{
    lock (sync)
    {
        var task = QGuid(req, "taskId") is Guid id ? store.Task(id) : null;
        if (task == null)
            return Errors(404, "Task.NotFound");
        // A deadline is met by the task when the task is one of the person's meetings and falls on or before the deadline.
        return Json(data.InterviewDeadlines
            .Where(d => task.Participants.Any(p => p.PersonStatusId == d.PersonStatusId) && task.StartTime.Date <= d.Deadline.Date)
            .Select(d => new InterviewDeadlineDto { InterviewDeadlineId = d.InterviewDeadlineId, PersonStatusId = d.PersonStatusId }).ToList());
    }
});

app.Run();

// ---------- helpers ----------

async Task<IResult> CreateBooking(HttpContext ctx, Guid statusId)
{
    var request = await Body<CreateBookingRequest>(ctx.Request);
    if (request == null)
        return Errors(400, "PlannerApi.GlobalError");
    var session = Sess(ctx);
    var root = QGuid(ctx.Request, "rootDepartmentId") ?? Guid.Empty;
    if (!store.Roots(session).Contains(root))
        return Errors(403, "Booking.RootDepartmentNotAllowed");
    var department = store.Department(request.DepartmentId);
    if (department != null && store.RootOf(department) != root)
        return Errors(400, "CreateMeeting.NoDepartmentSelected");
    if (string.IsNullOrWhiteSpace(request.Title))
        return Errors(400, "Booking.TitleRequired");
    if (!data.TaskForms.Any(f => f.TaskFormId == request.TaskFormId))
        return Errors(400, "CreateMeeting.NoTaskFormSelected");
    if (!data.TaskTypes.Any(t => t.TaskTypeId == request.TaskTypeId && t.RootDepartmentId == root))
        return Errors(400, "CreateMeeting.NoTaskTypeSelected");
    if (!data.TaskConducts.Any(c => c.TaskConductId == request.TaskConductId))
        return Errors(400, "CreateMeeting.NoTaskConductSelected");
    if (request.TaskTypeVariantId is Guid v && !data.TaskTypeVariants.Any(x => x.TaskTypeVariantId == v && x.TaskTypeId == request.TaskTypeId))
        return Errors(400, "Booking.UnknownTaskTypeVariant");
    if (request.VideoConferenceTypeId is Guid vc && !data.VideoConferenceTypes.Any(x => x.VideoConferenceTypeId == vc))
        return Errors(400, "CreateMeeting.NoVideoConferenceTypeSelected");
    if (store.Resource(request.ResponsibleResourceId) == null || department?.MemberResourceIds.Contains(request.ResponsibleResourceId) == false)
        return Errors(400, "Booking.UnknownResponsibleResource");
    var participants = request.Participants ?? new List<TaskParticipantDto>();
    if (request.TaskFormId != Planner.Domain.Constants.TaskForm.CommonTaskFormId && participants.Count > 1)
        return Errors(400, "CreateMeeting.MultipleParticipantsNotAllowedOnThisTaskForm");
    var start = Times.Local(request.StartDateTime);
    var end = Times.Local(request.EndDateTime);
    var rooms = request.SecondaryResources ?? new List<Guid>();
    lock (sync)
    {
        var error = ValidateBooking(start, end, department, rooms, participants, request.PersonGroupId, null);
        if (error != null)
            return error;
        var task = new StoredTask
        {
            TaskId = Guid.NewGuid(),
            Number = store.NextNumber(),
            TaskStatusId = statusId,
            Title = request.Title.Trim(),
            Description = request.Description,
            TaskFormId = request.TaskFormId,
            TaskConductId = request.TaskConductId,
            TaskTypeId = request.TaskTypeId,
            TaskTypeVariantId = request.TaskTypeVariantId,
            DepartmentId = request.DepartmentId,
            ResponsibleResourceId = request.ResponsibleResourceId,
            StartTime = start,
            EndTime = end,
            RoomIds = rooms.Distinct().ToList(),
            Participants = participants.ToList(),
            PersonGroupId = request.PersonGroupId,
            InterviewContactShouldCitizenCall = request.InterviewContactShouldCitizenCall,
            InterviewContactPhoneNumber = request.InterviewContactPhoneNumber,
            VideoConferenceTypeId = request.VideoConferenceTypeId,
            VideoConferenceLink = request.VideoConferenceLink,
            AcceptRebooking = request.AcceptRebooking,
            DaysToRebooking = request.DaysToRebooking,
            CancellationPossible = request.CancellationPossible,
            CancellationDeadline = request.CancellationDeadline,
            ExchangeId = request.ExchangeId,
            CreatedByUserId = session.UserId
        };
        data.Tasks.Add(task);
        return Json(task.TaskId);
    }
}

IResult ValidateBooking(DateTime start, DateTime end, SeedDepartment department, List<Guid> rooms, List<TaskParticipantDto> participants, Guid? personGroupId, Guid? taskId)
{
    if (department == null)
        return Errors(400, "CreateMeeting.NoDepartmentSelected");
    if (start >= end)
        return Errors(400, "CreateMeeting.EndDateTimeBeforeStartDateTime");
    if (rooms.Any(r => !department.RoomIds.Contains(r)))
        return Errors(400, "Booking.RoomNotInDepartment");
    if (store.BusyRooms(rooms, start, end, taskId).Count > 0)
        return Errors(409, "Booking.RoomNotAvailable");
    if (participants.Any(p => store.Person(p.PersonStatusId) == null))
        return Errors(400, "Booking.UnknownParticipant");
    if (personGroupId is Guid g && !data.PersonGroups.Any(x => x.PersonGroupId == g && !x.IsDeleted))
        return Errors(400, "Booking.UnknownPersonGroup");
    return null;
}

IEnumerable<SeedCancellationCause> CausesFor(StoredTask task) =>
    data.CancellationCauses.Where(c => c.AvailableForCaseworker && (c.TaskFormIds.Count == 0 || c.TaskFormIds.Contains(task.TaskFormId)));

SeedUser VerifyAdfsToken(string tokenXml)
{
    XElement token;
    try { token = XElement.Parse(tokenXml); }
    catch (System.Xml.XmlException) { return null; }
    var conditions = token.Element(samlNs + "Conditions");
    var id = (string)token.Attribute("ID");
    var issuer = (string)token.Element(samlNs + "Issuer");
    var nameId = (string)token.Element(samlNs + "Subject")?.Element(samlNs + "NameID");
    var audience = (string)conditions?.Element(samlNs + "AudienceRestriction")?.Element(samlNs + "Audience");
    var notBefore = (string)conditions?.Attribute("NotBefore");
    var notOnOrAfter = (string)conditions?.Attribute("NotOnOrAfter");
    var signature = (string)token.Element(dsNs + "Signature")?.Element(dsNs + "SignatureValue");
    if (new[] { id, issuer, nameId, audience, notBefore, notOnOrAfter, signature }.Any(x => x == null))
        return null;
    byte[] given;
    try { given = Convert.FromBase64String(signature); }
    catch (FormatException) { return null; }
    if (!CryptographicOperations.FixedTimeEquals(given, Convert.FromBase64String(Sign(id, issuer, nameId, audience, notBefore, notOnOrAfter))))
        return null;
    var now = DateTime.UtcNow;
    if (!DateTime.TryParse(notBefore, CultureInfo.InvariantCulture, DateTimeStyles.AdjustToUniversal, out var from)
        || !DateTime.TryParse(notOnOrAfter, CultureInfo.InvariantCulture, DateTimeStyles.AdjustToUniversal, out var until)
        || now < from.AddMinutes(-5) || now >= until)
        return null;
    if (audience != data.RelyingParty)
        return null;
    var suffix = issuer.Substring(issuer.LastIndexOf('/') + 1);
    return data.Users.FirstOrDefault(u => string.Equals(u.Email, nameId, StringComparison.OrdinalIgnoreCase)
                                          && string.Equals(u.AdfsSuffix, suffix, StringComparison.OrdinalIgnoreCase));
}

string Sign(params string[] parts)
{
    using var hmac = new HMACSHA256(signingKey);
    return Convert.ToBase64String(hmac.ComputeHash(Encoding.UTF8.GetBytes(string.Join("\n", parts))));
}

static string Iso(DateTime utc) => utc.ToString("yyyy-MM-ddTHH:mm:ss.fffZ", CultureInfo.InvariantCulture);

static Session Sess(HttpContext ctx) => (Session)ctx.Items["session"];

static IResult Json(object value, int status = 200) =>
    Results.Content(JsonConvert.SerializeObject(value), "application/json", Encoding.UTF8, status);

// The add-in reads an error body as a list of {Key, Value} whose Value is a localization key.
static IResult Errors(int status, params string[] keys) =>
    Json(keys.Select(k => new { Key = (int?)status, Value = k }).ToList(), status);

static async Task<T> Body<T>(HttpRequest req) where T : class
{
    try { return JsonConvert.DeserializeObject<T>(await new StreamReader(req.Body).ReadToEndAsync()); }
    catch (JsonException) { return null; }
}

static Guid? QGuid(HttpRequest req, string name) => Guid.TryParse(req.Query[name], out var g) ? g : null;

static DateTime? QDate(HttpRequest req, string name) =>
    DateTime.TryParse(req.Query[name], CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind, out var d) ? Times.Local(d) : null;

static bool IsValidEmail(string email)
{
    if (string.IsNullOrWhiteSpace(email) || email.Contains(' '))
        return false;
    try
    {
        var address = new MailAddress(email);
        return address.Address == email && address.Host.Contains('.') && !address.Host.EndsWith('.');
    }
    catch (FormatException) { return false; }
}

record AuthRequest(string AdfsToken, Guid RootDepartmentId);
