using System.Threading.Tasks;

namespace Planner.OutlookAddin.Presenters.Interfaces
{
    public interface ICreateMeetingPresenter
    {
        void Initialize();
        Task CivilRegistrationIdentifierEntered(string civilRegistrationIdentifier);
    }
}
