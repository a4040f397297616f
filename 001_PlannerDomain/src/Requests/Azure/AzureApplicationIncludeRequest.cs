using System;

namespace Planner.Domain.Requests.Azure
{
    /// <summary>
    /// To be used when retrieving Azure Application models from database
    /// </summary>
    [Serializable]
    public class AzureApplicationIncludeRequest
    {
        /// <summary>
        /// To be used to tell the Azure Application DAO whether to include Azure Application - Azure tenant link data
        /// </summary>
        public bool IncludeAzureApplicationAzureTenantLinks { get; set; }

        /// <summary>
        /// To be used to tell the Azure Application DAO whether to include Azure tenant data for the Azure Application - Azure tenant link data
        /// </summary>
        public bool IncludeAzureApplicationAzureTenantLinkAzureTenant { get; set; }
    }
}
