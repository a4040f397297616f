/*
 * Gets a WS-Trust security token from ADFS for the current Outlook user. The user's email suffix
 * from IOutlookHelper is used to ask IDepartmentAdfsService for the matching authentication URL. A
 * channel is then opened with Windows credentials and transport-with-message security, and a
 * bearer-key issue request is sent for the relying party named in app settings.
 */
using Microsoft.IdentityModel.Protocols.WSTrust.Bindings;
using Planner.OutlookAddin.ApiServices.Interfaces;
using Planner.OutlookAddin.Helpers.Interfaces;
using System;
using System.Configuration;
using System.IdentityModel.Protocols.WSTrust;
using System.IdentityModel.Tokens;
using System.ServiceModel;
using System.ServiceModel.Security;
using System.Threading.Tasks;

namespace Planner.OutlookAddin.Helpers
{
    public class AdfsHelper : IAdfsHelper
    {
        /// <summary>
        /// Read once from app settings when the type is first used, so later changes to the config
        /// file are not seen by a running add-in.
        /// </summary>
        private static readonly string RelyingParty = ConfigurationManager.AppSettings["AdfsRelyingParty"];

        private readonly IDepartmentAdfsService _departmentAdfsService;
        private readonly IOutlookHelper _outlookHelper;

        public AdfsHelper(IDepartmentAdfsService departmentAdfsService, IOutlookHelper outlookHelper)
        {
            _departmentAdfsService = departmentAdfsService;
            _outlookHelper = outlookHelper;
        }

        public async Task<GenericXmlSecurityToken> GetAdfsToken()
        {
            var currentUserEmailSuffix = _outlookHelper.GetCurrentEmailSuffix();

            var adfsAuthenticationUrl = await _departmentAdfsService.GetAdfsAuthenticationUrlAsync(currentUserEmailSuffix);

            // A null URL means no ADFS mapping exists for this suffix, so the method stops here
            // before any channel is built.
            if (adfsAuthenticationUrl == null)
            {
                throw new Exception($"The current user email {currentUserEmailSuffix} does not have ADFS setup in WFP");
            }

            var endpointAddress = new EndpointAddress(new Uri(adfsAuthenticationUrl));
            var channelFactory = new WSTrustChannelFactory(
                new WindowsWSTrustBinding(SecurityMode.TransportWithMessageCredential),
                endpointAddress);

            channelFactory.TrustVersion = TrustVersion.WSTrust13;

            var rst = new RequestSecurityToken
            {
                RequestType = "http://schemas.microsoft.com/idfx/requesttype/issue",
                KeyType = "http://schemas.microsoft.com/idfx/keytype/bearer",
                AppliesTo = new EndpointReference(RelyingParty)
            };

            try
            {
                var channel = channelFactory.CreateChannel();

                // The `as` cast gives null instead of throwing when the issued token is of another
                // type.
                return channel.Issue(rst) as GenericXmlSecurityToken;
            }
            finally
            {
                // Runs on both success and failure, so the factory is torn down even when Issue
                // throws.
                channelFactory.Abort();
            }
        }
    }
}
