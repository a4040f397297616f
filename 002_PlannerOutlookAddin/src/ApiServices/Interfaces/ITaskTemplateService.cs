/*
 * A contract for asynchronously listing the task templates for one resource id.
 */
using Planner.Domain;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Planner.OutlookAddin.ApiServices.Interfaces
{
    public interface ITaskTemplateService
    {
        Task<List<TaskTemplate>> GetTaskTemplatesByResourceIdAsync(Guid resourceId);
    }
}
