using System.Windows;

namespace PriraTor.Connectors.Sdk.UI.Shared.Common.Presenters
{
    /// <summary>
    /// Base of a connector's window presenter (045/048 SelectEmailsWindowPresenter): the window it drives, set by
    /// AttachView, which the connector then shows through DialogHelper.ShowDialog(context, presenter.View, ...).
    /// </summary>
    public abstract class PresenterBase
    {
        public Window View { get; private set; }

        public virtual void AttachView(Window view)
        {
            View = view;
        }
    }
}
