/*
 * Presenter contract that exposes the page background colour with a change event, and an edit mode
 * driven by BeginEdit, SaveChanges and CancelChanges.
 */
using System;
using PriraTor.UI.Wpf.ViewModels;

namespace PriraTor.UI.Wpf.Presenters
{
    public interface IJobButtonsPagePresenter
    {
        event EventHandler<JobButtonsPageColourChangedEventArgs> BackgroundColourChanged;
        string BackgroundColour { get; }
        bool IsInEditMode { get; }
        void BeginEdit();
        void SaveChanges();
        void CancelChanges();
    }
}
