/*
 * Bindable view models for attachment tag choices. AttachmentTagView holds a tag name and whether
 * it is selected, and AttachmentTagCollectionView is a list of them with a loading flag. Only
 * Selected and IsLoading raise PropertyChanged; changing TagName or adding and removing items
 * sends no notification.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.ComponentModel;

namespace PriraTor.Connectors.RaisersEdgeNxt.Client.Windows
{
    public class AttachmentTagView : INotifyPropertyChanged
    {
        private bool _selected;
        public string TagName { get; set; }
        public bool Selected
        {
            get { return _selected; }
            set { _selected = value; NotifyPropertyChanged(); }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// CallerMemberName supplies the calling property's name, e.g. "Selected", so bound
        /// controls refresh just that property.
        /// </summary>
        private void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
        {
            if (PropertyChanged != null) { PropertyChanged(this, new PropertyChangedEventArgs(propertyName)); }
        }
    }

    public class AttachmentTagCollectionView : List<AttachmentTagView>, INotifyPropertyChanged
    {
        private bool _isLoading;
        public bool IsLoading
        {
            get { return _isLoading; }
            set { _isLoading = value; NotifyPropertyChanged(); }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Same pattern as in AttachmentTagView, here used only by IsLoading.
        /// </summary>
        private void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
        {
            if (PropertyChanged != null) { PropertyChanged(this, new PropertyChangedEventArgs(propertyName)); }
        }
    }
}
