// Stand-in for WIF's WindowsWSTrustBinding: a WS-Trust binding that carries the caller's Windows account to the token service.
using System;
using System.Net;
using System.ServiceModel;

namespace Microsoft.IdentityModel.Protocols.WSTrust.Bindings
{
    public class WindowsWSTrustBinding
    {
        public WindowsWSTrustBinding(SecurityMode securityMode)
        {
            SecurityMode = securityMode;
        }

        public SecurityMode SecurityMode { get; }

        internal void ApplyCredential(HttpWebRequest request)
        {
            request.Headers["X-Windows-Account"] = Environment.UserName;
        }
    }
}
