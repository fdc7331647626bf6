/*
 * Holds the main window's bindable state for a batch of pages: busy and licence flags, the page
 * being viewed and its zoom, the page count, connector user guides, undo and redo availability,
 * and the ImagXpress instance. Two values are derived inside setters. BatchIsLoaded follows
 * PageCount, and HasConnectorUserGuides follows ConnectorUserGuides; each is recomputed only when
 * its source property is assigned. The ImagXpress instance can be set once and afterwards only
 * reassigned to itself. The many commands are plain auto-properties filled in from outside; this
 * class only exposes them for binding and never invokes them.
 */
using System.Collections.ObjectModel;
using Drarivan.ImagXpressSdk;
using PriraTor.Documents.Models;
using PriraTor.UI.Wpf.Controls;
using PriraTor.UI.Wpf.Framework;

namespace PriraTor.UI.Wpf.ViewModels
{
    public class MainViewModel : ObservableObject
    {
        /// <summary>
        /// All fields start at their defaults: false flags, a zero page count and null references.
        /// BatchIsLoaded and HasConnectorUserGuides therefore read false until their sources are
        /// assigned.
        /// </summary>
        private bool _isBusy;
        private bool _kfiListView;
        private bool _hasAnnotations;
        private bool _scanWithoutJob;
        private bool _userCanLogOut;
        private ImagXpress _imagXpress;
        private SelectedPage _viewedPage;
        private ImageZoom _imageZoom;
        private int _pageCount;
        private bool _batchIsLoaded;
        private bool _licenseIsValid;
        private ObservableCollection<UserGuide> _connectorUserGuides;
        private bool _hasConnectorUserGuides;
        private bool _canUndo;
        private bool _canRedo;

        public bool IsBusy
        {
            get { return _isBusy; }
            set { SetValueProperty(ref _isBusy, value); }
        }

        public bool KfiListView
        {
            get { return _kfiListView; }
            set { SetValueProperty(ref _kfiListView, value); }
        }

        public bool HasAnnotations
        {
            get { return _hasAnnotations; }
            set { SetValueProperty(ref _hasAnnotations, value); }
        }

        public bool ScanWithoutJob
        {
            get { return _scanWithoutJob; }
            set { SetValueProperty(ref _scanWithoutJob, value); }
        }

        public bool UserCanLogOut
        {
            get { return _userCanLogOut; }
            set { SetValueProperty(ref _userCanLogOut, value); }
        }

        /// <summary>
        /// The set-once rule works as follows. With nothing stored, a non-null value is kept and
        /// notified. Assigning that same instance again, or null at any time, is silently ignored.
        /// A different non-null instance throws ArgumentException. As a result, null never clears a
        /// stored instance.
        /// </summary>
        public ImagXpress ImagXpress
        {
            get { return _imagXpress; }
            set
            {
                if (_imagXpress == null && value != null)
                {
                    _imagXpress = value;
                    NotifyPropertyChanged(nameof(ImagXpress));
                }
                else if (value != null && value != _imagXpress)
                {
                    // Thrown before any field is written, so the stored instance stays unchanged.
                    throw new System.ArgumentException($"ImagXpress property has already been set and cannot be changed", nameof(ImagXpress));
                }
            }
        }

        /// <summary>
        /// Notifies only through this setter; changing Image or PageIndex on the existing
        /// SelectedPage raises nothing, so assign a new SelectedPage instance to update bindings.
        /// </summary>
        public SelectedPage ViewedPage
        {
            get { return _viewedPage; }
            set { SetProperty(ref _viewedPage, value); }
        }

        public ImageZoom ImageZoom
        {
            get { return _imageZoom; }
            set { SetProperty(ref _imageZoom, value); }
        }

        public int PageCount
        {
            get { return _pageCount; }
            set
            {
                // The field is written first so the next line derives BatchIsLoaded from the
                // stored value: a PageCount of 3 gives true, while 0 or any negative count gives
                // false.
                SetValueProperty(ref _pageCount, value);
                BatchIsLoaded = _pageCount > 0;
            }
        }

        /// <summary>
        /// The private setter makes PageCount the only way to change this flag.
        /// </summary>
        public bool BatchIsLoaded
        {
            get { return _batchIsLoaded; }
            private set { SetValueProperty(ref _batchIsLoaded, value); }
        }

        public bool LicenseIsValid
        {
            get { return _licenseIsValid; }
            set { SetValueProperty(ref _licenseIsValid, value); }
        }

        public ObservableCollection<UserGuide> ConnectorUserGuides
        {
            get { return _connectorUserGuides; }
            set
            {
                SetProperty(ref _connectorUserGuides, value);
                // The null-conditional yields a nullable int, and null > 0 is false. A null
                // collection therefore gives false, an empty one gives false, and one holding two
                // guides gives true. Adding or removing guides in the existing collection does not
                // recompute the flag; only assigning the collection does.
                HasConnectorUserGuides = _connectorUserGuides?.Count > 0;
            }
        }

        /// <summary>
        /// Publicly settable, so outside code can also override the value derived by the
        /// ConnectorUserGuides setter until that setter runs again.
        /// </summary>
        public bool HasConnectorUserGuides
        {
            get { return _hasConnectorUserGuides; }
            set { SetValueProperty(ref _hasConnectorUserGuides, value); }
        }

        /// <summary>
        /// CanUndo and CanRedo are plain flags set from outside; nothing here ties them to the Undo
        /// and Redo commands.
        /// </summary>
        public bool CanUndo
        {
            get { return _canUndo; }
            set { SetValueProperty(ref _canUndo, value); }
        }

        public bool CanRedo
        {
            get { return _canRedo; }
            set { SetValueProperty(ref _canRedo, value); }
        }

        /// <summary>
        /// Every command below starts null. A view that binds to one before it is assigned sees
        /// null, and assigning it later raises no notification.
        /// </summary>
        public IDelegateCommand LogOutUser { get; set; }
        public IDelegateCommand ExitApplication { get; set; }
        public IDelegateCommand AcquireNewBatch { get; set; }
        public IDelegateCommand AppendPages { get; set; }
        public IDelegateCommand InsertPages { get; set; }
        public IDelegateCommand ReplacePages { get; set; }
        public IDelegateCommand SelectScanner { get; set; }
        public IDelegateCommand OpenFile { get; set; }
        public IDelegateCommand SaveFile { get; set; }
        public IDelegateCommand SaveFileAs { get; set; }
        public IDelegateCommand ImportImage { get; set; }
        public IDelegateCommand RunJobs { get; set; }
        public IDelegateCommand RunUpload { get; set; }
        public IDelegateCommand RunRouting { get; set; }
        public IDelegateCommand CloseBatch { get; set; }
        public IDelegateCommand Delete { get; set; }
        public IDelegateCommand Print { get; set; }
        public IDelegateCommand PrintBarcode { get; set; }
        public IDelegateCommand PrintSetup { get; set; }
        public IDelegateCommand RotateLeft90 { get; set; }
        public IDelegateCommand RotateRight90 { get; set; }
        public IDelegateCommand Rotate180 { get; set; }
        public IDelegateCommand RemoveBorder { get; set; }
        public IDelegateCommand Deskew { get; set; }
        public IDelegateCommand DespeckleFine { get; set; }
        public IDelegateCommand DespeckleRough { get; set; }
        public IDelegateCommand Negate { get; set; }
        public IDelegateCommand UndoAll { get; set; }
        public IDelegateCommand Mirror { get; set; }
        public IDelegateCommand Undo { get; set; }
        public IDelegateCommand Redo { get; set; }
        public IDelegateCommand Tools { get; set; }
        public IDelegateCommand PreviousPage { get; set; }
        public IDelegateCommand NextPage { get; set; }
        public IDelegateCommand ZoomIn { get; set; }
        public IDelegateCommand ZoomOut { get; set; }
        public IDelegateCommand ProfileDocument { get; set; }
        public IDelegateCommand EmailDocument { get; set; }
        public IDelegateCommand GalvelorOcr { get; set; }
        public IDelegateCommand EraseArea { get; set; }
        public IDelegateCommand BinariseDocument { get; set; }
        public IDelegateCommand RotateUsingOcr { get; set; }
        public IDelegateCommand ShowEditTools { get; set; }
        public IDelegateCommand EraseBorder { get; set; }
        public IDelegateCommand CropBorder { get; set; }
        public IDelegateCommand ApplyEnhancements { get; set; }
        public IDelegateCommand DuplicatePage { get; set; }
        public IDelegateCommand RefreshImage { get; set; }
        public IDelegateCommand CopyProblemImage { get; set; }
        public IDelegateCommand CreateDebugImage { get; set; }
        public IDelegateCommand CreateKfiTemplateImage { get; set; }
        public IDelegateCommand ShowRegistraionPointInfo { get; set; }
        public IDelegateCommand ShowJobForm { get; set; }
        public IDelegateCommand ShowKfiForm { get; set; }
        public IDelegateCommand ShowUploadForm { get; set; }
        public IDelegateCommand ShowRoutingForm { get; set; }
        public IDelegateCommand ExportSettings { get; set; }
        public IDelegateCommand ImportSettings { get; set; }
        public IDelegateCommand ShowWorkstationOptions { get; set; }
        public IDelegateCommand ShowAuditReports { get; set; }
        public IDelegateCommand EditKfiLookups { get; set; }
        public IDelegateCommand EditSpellingDictionaries { get; set; }
        public IDelegateCommand ShowLicensingForm { get; set; }
        public IDelegateCommand ExecutePrototype { get; set; }
        public IDelegateCommand HideProgressDialogs { get; set; }
        public IDelegateCommand ShowAboutForm { get; set; }
        public IDelegateCommand LaunchAnotherApplication { get; set; }
        public IDelegateCommand ShowLicenseAgreement { get; set; }
        public IDelegateCommand ShowShortcutKeys { get; set; }
        public IDelegateCommand ShowMainUserGuide { get; set; }
        public IDelegateCommand ShowKfiUserGuide { get; set; }
        public IDelegateCommand ShowUploadUserGuide { get; set; }
        public IDelegateCommand ShowServerUserGuide { get; set; }
        public IDelegateCommand ShowCustomisedUserGuide { get; set; }
        public IDelegateCommand ShowLineItemsUserGuide { get; set; }
        public IDelegateCommand LaunchDownloads { get; set; }
        public IDelegateCommand LaunchFAQs { get; set; }
        public IDelegateCommand LaunchRemoteAssistanceInfo { get; set; }
        public IDelegateCommand SelectTool { get; set; }
        public IDelegateCommand HighlightTool { get; set; }
        public IDelegateCommand FreehandTool { get; set; }
        public IDelegateCommand LineTool { get; set; }
        public IDelegateCommand RectangleTool { get; set; }
        public IDelegateCommand RedactWordsTool { get; set; }
        public IDelegateCommand TextTool { get; set; }
        public IDelegateCommand StickyNoteTool { get; set; }
        public IDelegateCommand RubberStampTool { get; set; }
        public IDelegateCommand PictureTool { get; set; }
        public IDelegateCommand BrandTool { get; set; }
        public IDelegateCommand LayersTool { get; set; }

        /// <summary>
        /// A plain holder pairing a page's image reference with its index; it raises no change
        /// notification of its own.
        /// </summary>
        public class SelectedPage
        {
            public IFilePageReference Image { get; set; }
            public int PageIndex { get; set; }
        }
    }
}
