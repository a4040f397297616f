/*
 * Presenter for adding participants: data loads asynchronously, then search and selection are
 * handled.
 */
using System.Threading.Tasks;

namespace Planner.OutlookAddin.Presenters.Interfaces
{
    public interface IAddMoreParticipantsPresenter
    {
        Task InitializeData();
        void SearchButtonClicked();
        void ItemSelected();
    }
}
