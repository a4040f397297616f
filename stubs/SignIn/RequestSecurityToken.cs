// Stand-in for System.IdentityModel's RequestSecurityToken (a WS-Trust RST); its RequestType, KeyType and AppliesTo come from Mono's WSTrustMessage.
namespace System.IdentityModel.Protocols.WSTrust
{
    public class RequestSecurityToken : WSTrustMessage
    {
    }
}
