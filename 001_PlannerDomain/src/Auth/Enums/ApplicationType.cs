/*
 * Kind of client on ClientDto. JsClient is 0, so an unset value reads as JsClient.
 */
namespace Planner.Domain.Auth.Enums
{
    public enum ApplicationType
    {
        JsClient = 0,
        NativeClient = 1,
    }
}
