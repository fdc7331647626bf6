/*
 * Models one column of the job buttons menu as an observable list of button view models plus a
 * button count. The constructor hooks the list's CollectionChanged, so any change to its contents
 * calls NotifyPropertyChanged for Buttons itself.
 */
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using PriraTor.UI.Wpf.Framework;

namespace PriraTor.UI.Wpf.ViewModels
{
    public class JobButtonsMenuColumnViewModel : ObservableObject
    {
        private int _buttonCount;


        /// <summary>
        /// ButtonCount is its own field and is not updated from Buttons.Count.
        /// </summary>
        public int ButtonCount
        {
            get => _buttonCount;
            set => SetValueProperty(ref _buttonCount, value);
        }


        /// <summary>
        /// Only the collection created in the constructor has the CollectionChanged handler
        /// attached.
        /// </summary>
        public ObservableCollection<JobButtonsMenuButtonViewModel> Buttons { get; set; }


        public JobButtonsMenuColumnViewModel()
        {
            Buttons = new ObservableCollection<JobButtonsMenuButtonViewModel>();
            Buttons.CollectionChanged += Buttons_CollectionChanged;
        }


        private void Buttons_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            NotifyPropertyChanged(nameof(Buttons));
        }
    }
}
