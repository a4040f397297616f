// Stand-in for System.ServiceModel's WSTrustChannelFactory: makes channels that ask a WS-Trust token service for tokens.
using Microsoft.IdentityModel.Protocols.WSTrust.Bindings;

namespace System.ServiceModel.Security
{
    public class WSTrustChannelFactory
    {
        private readonly WindowsWSTrustBinding _binding;
        private readonly EndpointAddress _remoteAddress;

        public WSTrustChannelFactory(WindowsWSTrustBinding binding, EndpointAddress remoteAddress)
        {
            _binding = binding;
            _remoteAddress = remoteAddress;
        }

        public TrustVersion TrustVersion { get; set; } = TrustVersion.Default;

        public WSTrustChannel CreateChannel()
        {
            return new WSTrustChannel(_binding, _remoteAddress, TrustVersion);
        }

        // The channels here hold no connection between calls, so there is nothing to release.
        public void Abort()
        {
        }
    }
}
