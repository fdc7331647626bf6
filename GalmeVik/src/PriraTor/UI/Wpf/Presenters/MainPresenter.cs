using PriraTor.UI.Wpf.Framework;
using PriraTor.UI.Wpf.ViewModels;
using AppContext = GalmeVik.Common.AppContext;

namespace PriraTor.UI.Wpf.Presenters
{
    /// <summary>
    /// Presenter of the prototype client's main window (ApplicationMain's -PrototypeClient path):
    /// gives the window its view model, with the licence state and the exit command.
    /// </summary>
    public class MainPresenter : PresenterWindowBase<MainViewModel>
    {
        public MainPresenter(AppContext context)
        {
            Context = context;
            ViewModel = new MainViewModel
            {
                LicenseIsValid = context.License != null && context.License.IsValid
            };
            ViewModel.ExitApplication = new DelegateCommand(() => View?.Close());
            AttachViewModelEvents();
        }

        public AppContext Context { get; }
    }
}
