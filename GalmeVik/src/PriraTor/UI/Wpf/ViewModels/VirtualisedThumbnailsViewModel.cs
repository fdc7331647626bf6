/*
 * Holds the thumbnails of a virtualised page strip and the one that is active. Each item stores
 * its batch and document position, its page and document ids, and its selected, tagged and viewed
 * flags. Images load lazily: reading ImagePath while ThumbnailAvailable is false raises
 * ImagePathRequested, which carries the item, so a listener can supply the path. The collection
 * view model reports every change to Thumbnails as a property change.
 */
using System;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using PriraTor.UI.Wpf.Framework;

namespace PriraTor.UI.Wpf.ViewModels
{
    public class VirtualisedThumbnailsViewModel : ObservableObject
    {
        private VirtualisedThumbnailItem _activeThumbnail;

        public VirtualisedThumbnailItem ActiveThumbnail
        {
            get => _activeThumbnail;
            set => SetProperty(ref _activeThumbnail, value);
        }

        public ObservableCollection<VirtualisedThumbnailItem> Thumbnails { get; }

        public VirtualisedThumbnailsViewModel()
        {
            Thumbnails = new ObservableCollection<VirtualisedThumbnailItem>();
            Thumbnails.CollectionChanged += Thumbnails_CollectionChanged;
        }

        /// <summary>
        /// Any add, remove, move, replace or reset is reported as a change of the whole Thumbnails
        /// property, so bindings to it read the collection again.
        /// </summary>
        private void Thumbnails_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            NotifyPropertyChanged(nameof(Thumbnails));
        }
    }

    public class VirtualisedThumbnailItem : ObservableObject
    {
        private int _batchPageNumber;

        private int _documentPageNumber;

        private int _documentIndex;

        private string _pageId;

        private string _documentId;

        private string _imagePath;

        private bool _thumbnailAvailable;

        private bool _isSelected;

        private bool _tagged;

        private bool _viewed;

        public event EventHandler<ImagePathRequestedEventArgs> ImagePathRequested;

        public int BatchPageNumber
        {
            get => _batchPageNumber;
            set => SetValueProperty(ref _batchPageNumber, value);
        }

        public int DocumentPageNumber
        {
            get => _documentPageNumber;
            set => SetValueProperty(ref _documentPageNumber, value);
        }

        public int DocumentIndex
        {
            get => _documentIndex;
            set => SetValueProperty(ref _documentIndex, value);
        }

        public string PageId
        {
            get => _pageId;
            set => SetProperty(ref _pageId, value);
        }

        public string DocumentId
        {
            get => _documentId;
            set => SetProperty(ref _documentId, value);
        }

        /// <summary>
        /// Each read raises the event again while the thumbnail is unavailable, so a handler that
        /// never sets ThumbnailAvailable is asked on every read. The field is returned after the
        /// event, so a handler that sets ImagePath synchronously has its value returned by that
        /// same read.
        /// </summary>
        public string ImagePath
        {
            get
            {
                if (!_thumbnailAvailable)
                {
                    ImagePathRequested?.Invoke(this, new ImagePathRequestedEventArgs() { Thumbnail = this });
                }
                return _imagePath;
            }
            set
            {
                // Notifies on every assignment, even an unchanged value, including assignments
                // made by a handler during a getter read.
                _imagePath = value;
                NotifyPropertyChanged(nameof(ImagePath));
            }
        }

        public bool ThumbnailAvailable
        {
            get => _thumbnailAvailable;
            set => SetValueProperty(ref _thumbnailAvailable, value);
        }

        public bool IsSelected
        {
            get => _isSelected;
            set => SetValueProperty(ref _isSelected, value);
        }

        public bool Tagged
        {
            get => _tagged;
            set => SetValueProperty(ref _tagged, value);
        }

        public bool Viewed
        {
            get => _viewed;
            set => SetValueProperty(ref _viewed, value);
        }
    }

    /// <summary>
    /// Thumbnail is the item whose path was read, so one handler can serve every item.
    /// </summary>
    public class ImagePathRequestedEventArgs : EventArgs
    {
        public VirtualisedThumbnailItem Thumbnail { get; set; }
    }
}
