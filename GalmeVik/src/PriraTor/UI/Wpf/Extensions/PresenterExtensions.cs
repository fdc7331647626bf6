/*
 * Finds the WPF window that hosts a presenter's view and wraps its native handle as a Windows
 * Forms IWin32Window owner, for example for dialogs.
 */
using System.Windows;
using PriraTor.UI.Wpf.Framework;
using GalmeVik.Common;

namespace PriraTor.UI.Wpf.Extensions
{
    static class PresenterExtensions
    {
        public static System.Windows.Forms.IWin32Window GetOwnerWindow<TViewModel, TView>(
            this PresenterBase<TViewModel, TView> presenter)
            where TViewModel : ObservableObject where TView : FrameworkElement
        {
            // A null view and a view outside any window both lead to the
            // SimpleNativeWindow.UnsureOwner fallback.
            var wnd = presenter.View != null ? Window.GetWindow(presenter.View) : null;
            return wnd != null
                ? SimpleNativeWindow.FromHandle(new System.Windows.Interop.WindowInteropHelper(wnd).EnsureHandle())
                : SimpleNativeWindow.UnsureOwner();
        }
    }
}
