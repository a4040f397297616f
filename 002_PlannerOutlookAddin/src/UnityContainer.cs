using Unity;

namespace Planner.OutlookAddin
{
    /// <summary>
    /// The add-in's one container: ThisAddIn fills it at startup, presenters and helpers resolve from it.
    /// </summary>
    public static class UnityContainer
    {
        public static IUnityContainer Container { get; } = new Unity.UnityContainer();

        public static T Resolve<T>()
        {
            return Container.Resolve<T>();
        }
    }
}
