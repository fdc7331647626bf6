/*
 * Holds the display state of one job button as bindable properties: caption, description and its
 * visibility, font size, colour, image, focus and file count. Reference-typed values go through
 * the base SetProperty helper, and bool, int and enum values go through SetValueProperty. The
 * Click command is assigned from outside.
 */
using PriraTor.UI.Wpf.Framework;

namespace PriraTor.UI.Wpf.ViewModels
{
    public class JobButtonViewModel : ObservableObject
    {
        private string _name;
        private bool _showDescription;
        private string _description;
        private int _fontSize;
        private string _colour;
        private JobButtonImages _buttonImage;
        private bool _isFocused;
        private bool _showFileCount;
        private int _fileCount;

        public string Name
        {
            get { return _name; }
            set { SetProperty(ref _name, value); }
        }


        public bool ShowDescription
        {
            get { return _showDescription; }
            set { SetValueProperty(ref _showDescription, value); }
        }

        public string Description
        {
            get { return _description; }
            set { SetProperty(ref _description, value); }
        }

        public int FontSize
        {
            get { return _fontSize; }
            set { SetValueProperty(ref _fontSize, value); }
        }

        public string Colour
        {
            get { return _colour; }
            set { SetProperty(ref _colour, value); }
        }

        public JobButtonImages ButtonImage
        {
            get { return _buttonImage; }
            set { SetValueProperty(ref _buttonImage, value); }
        }

        public bool IsFocused
        {
            get { return _isFocused; }
            set { SetValueProperty(ref _isFocused, value); }
        }

        public bool ShowFileCount
        {
            get { return _showFileCount; }
            set { SetValueProperty(ref _showFileCount, value); }
        }

        /// <summary>
        /// FileCount is stored independently of ShowFileCount; neither setter touches the other.
        /// </summary>
        public int FileCount
        {
            get { return _fileCount; }
            set { SetValueProperty(ref _fileCount, value); }
        }


        /// <summary>
        /// A plain auto-property that raises no change notification, so the command should be
        /// assigned before a view binds to it.
        /// </summary>
        public IDelegateCommand Click { get; set; }
    }
}
