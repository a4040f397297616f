using System;

namespace Planner.Domain.Requests.Azure
{
    /// <summary>
    /// To be used when retrieving Azure Application - Azure tenant link models from database
    /// </summary>
    [Serializable]
    public class AzureApplicationAzureTenantLinkIncludeRequest
    {
        /// <summary>
        /// To be used to tell the Azure Application - Azure tenant link DAO whether to include Azure Application data
        /// </summary>
        public bool IncludeAzureApplication { get; set; }

        /// <summary>
        /// To be used to tell the Azure Application - Azure tenant link DAO whether to include Azure tenant data
        /// </summary>
        public bool IncludeAzureTenant { get; set; }
    }
}
