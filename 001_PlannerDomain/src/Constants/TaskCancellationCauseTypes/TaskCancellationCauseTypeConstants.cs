/*
 * The getter returns a new two-element list of service providers on every access, so a caller that
 * changes its list affects no other caller.
 */
using System.Collections.Generic;
using Planner.Domain.Enums;

namespace Planner.Domain.Constants.TaskCancellationCauseTypes
{
    public static class TaskCancellationCauseTypeConstants
    {
        public static List<ServiceProviderEnum> ExternalSystemWithWfpCrudNotAllowed
        {
            get
            {
                return new List<ServiceProviderEnum>
                {
                    ServiceProviderEnum.Quadaza,
                    ServiceProviderEnum.KmdNexus
                };
            }
        }
    }
}
