/*
 * Presenter for creating meetings, started through a single Initialize call.
 */
namespace Planner.OutlookAddin.Presenters.Interfaces
{
    public interface ICreateMeetingPresenter
    {
        void Initialize();
    }
}
