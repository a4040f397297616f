/*
 * Device platforms, with IPhone as 0 and Android as 1.
 */
namespace Planner.Domain.Enums.App
{
    public enum DeviceEnum
    {
        IPhone = 0,
        Android = 1
    }
}
