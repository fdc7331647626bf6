using System;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;

using PriraTor.Models;
using GalmeVik.Common;
using GalmeVik.Properties;
using PriraTor.Primitives.Extensions;

namespace PriraTor.Controls
{
    public partial class JobButton : IconButton, IJobButton
    {
        private GalmeVik.Common.AppContext _context;
        private Models.JobButton _model;
        private JobButtonDisplayMode_Enum _displayMode;
        private Font _descriptionFont;
        private int _fileCount;

        private Icon _scanIcon;
        private Icon _importFileIcon;
        private Icon _importFileFromEDRMSIcon;
        private Icon _importFolderIcon;
        private Icon _importFolderFromEmailIcon;
        private Icon _uploadIcon;
        private Icon _barcodeIcon;
        private Icon _commandIcon;
        private Icon _commitIcon;
        private Icon _auditReportIcon;
        private Icon _kfiLookupIcon;
        private Icon _urlIcon;
        private Icon _keyboardIcon;
        private Icon _loadDocumentsIcon;

        private const string BUTTON_DEFAULT_COLOUR = "#DEDEDE";
        private const string BUTTON_TEXT_FORMAT = "{0}. {1}";            //button number, message for commit/import/scan
        private const string BUTTON_NO_JOB_TEXT = "< Select a job >";
        private const string COMMIT_BUTTON_TEXT = "Commit: ";
        private const string LOAD_BUTTON_TEXT = "Load: ";

        public const int MIN_BUTTON_HEIGHT = 56;
        public const int MIN_BUTTON_WIDTH = 280;
        private const int MAX_BUTTON_MARGIN = 12;
        private const int MID_BUTTON_MARGIN = 8;
        private const int MIN_BUTTON_MARGIN = 4;
        private const int MIN_HEIGHT_FOR_DESCRIPTION = 0;
        public const int MIN_HEIGHT_FOR_SCALING = 60;  //what height to increase padding from MIN_TOP_PADDING, also starts to scale font
        private const float MIN_FONT_SIZE = 10f;
        private const int MAX_MARGIN = 12;
        private const int MIN_MARGIN = 2;
        private const int LEFT_PADDING = 48;
        private const int MIN_TOP_PADDING = 10;
        private const int RIGHT_PADDING = 6;
        private const int BOTTOM_PADDING = 6;
        private const int REGULAR_PADDING = 6;
        private const int TEXT_LEFT = 52;            //offset to use with text for button (icon + space for icon + padding)

        private int _descriptionPadding = 8;
        private float _forcedFontSize;

        public Models.JobButton Model
        {
            get { return _model; }
            set
            {
                _model = value;
                UpdateButton();
            }
        }

        public int ButtonNumber
        {
            get
            {
                if (_model == null) return -1;
                return _buttonNumber;
            }
            set { _buttonNumber = value; }
        }

        public JobButtonTypes ButtonType
        {
            get
            {
                if (_model != null) return _model.ButtonType;
                else return JobButtonTypes.None;
            }
            set
            {
                if (_model != null)
                {
                    _model.ButtonType = value;
                    UpdateButton();
                }
            }
        }

        public string ButtonName
        {
            get
            {
                if (_model != null) return _model.Name.NonNull();
                else return "";
            }
            set
            {
                if (_model != null)
                {
                    _model.Name = value;
                    UpdateButton();
                }
            }
        }  //for Commit/Import/Scan buttons - the job name to use

        public string ButtonAlias
        {
            get
            {
                if (_model != null) return _model.ButtonAlias.NonNull();
                else return "";
            }
            set
            {
                if (_model != null)
                {
                    _model.ButtonAlias = value;
                    UpdateButton();
                }
            }
        }  //how the button will be titled

        public DocumentSources ButtonJobAction
        {
            get
            {
                if (_model != null) return _model.JobAction;
                else return DocumentSources.None;
            }
            set
            {
                if (_model != null)
                {
                    _model.JobAction = value;
                    UpdateButton();
                }
            }
        }

        public string ButtonScanProfile
        {
            get
            {
                if (_model != null) return _model.ScanProfileName;
                else return "";
            }
            set
            {
                if (_model != null)
                {
                    _model.ScanProfileName = value;
                    UpdateButton();
                }

            }
        }  //scanning only - the profile name from control panel to be used when scanning
        public string ButtonCommandAction
        {
            get
            {
                if (_model != null) return _model.CommandAction.NonNull();
                else return "";
            }
            set
            {
                if (_model != null)
                {
                    _model.CommandAction = value;
                    UpdateButton();
                }
            }
        }  //command line selections - the directory to point button commands

        public int[] ButtonKeystrokes
        {
            get
            {
                return _model?.Keystrokes?.ToArray();
            }
            set
            {
                if (_model != null)
                {
                    _model.Keystrokes = value == null ? null : value.ToList();
                    UpdateButton();
                }
            }
        }  //Hotkey selections - keystrokes to send

        public string ButtonURL
        {
            get
            {
                if (_model != null) return _model.CommandAction.NonNull();
                else return "";
            }
            set
            {
                if (_model != null)
                {
                    _model.CommandAction = value;
                    UpdateButton();
                }
            }
        }  //URL Selections - the URL to use to open

        public string ButtonColour
        {
            get
            {
                if (_model != null) return _model.Colour.NonNull();
                else return "";
            }
            set
            {
                if (_model != null)
                {
                    _model.Colour = value;
                    UpdateButton();
                }
            }
        }

        public string ButtonDescription
        {
            get
            {
                if (_model != null) return _model.Description.NonNull();
                else return "";
            }
            set
            {
                if (_model != null)
                {
                    _model.Description = value;
                    UpdateButton();
                }
            }
        }      //description that goes under the main button text

        public bool ButtonShowFileCount
        {
            get
            {
                if (_model == null) return false;
                return ButtonIsAssigned && ButtonType == JobButtonTypes.Job && _model.ShowFileCount && (ButtonJobAction == DocumentSources.Fax || ButtonJobAction == DocumentSources.Import);
            }
            set
            {
                if (_model != null)
                {
                    _model.ShowFileCount = value;
                    UpdateButton();
                }
            }
        }

        public int ButtonFileCount
        {
            get { return _fileCount; }
            set { _fileCount = (value >= 0) ? value : 0; }

        }
        public JobButtonDisplayMode_Enum ButtonMode
        {
            get { return _displayMode; }
            set { SetButtonMode(value); }
        }

        //-------------------------------
        // Informational (read-only) properties

        public bool ButtonIsAssigned { get { return ButtonType != JobButtonTypes.None; } }
        public bool IsMinimumHeight { get { return Height <= MIN_BUTTON_HEIGHT; } }
        public bool IsMinimumWidth { get { return Width <= MIN_BUTTON_WIDTH; } }


        public Padding ScaledPadding
        {
            get
            {
                // Button height linearly scales. Start scaling when the button is larger than the minimum button height

                int top_padding = (Height < MIN_HEIGHT_FOR_SCALING) ? MIN_TOP_PADDING : (int)(((float)Height / 60.0f) * MIN_FONT_SIZE);
                return new Padding(LEFT_PADDING, top_padding, RIGHT_PADDING, BOTTOM_PADDING);
            }
        }

        public Padding SuggestedMargin
        {
            get
            {
                // Button height linearly scales. Start scaling when the button is larger than the minimum button height

                int full_height = Height + 2 * Margin.Top;
                if (full_height <= MIN_HEIGHT_FOR_SCALING + 2 * Margin.Top)
                    return new Padding(MIN_BUTTON_MARGIN);
                else if (full_height <= MIN_HEIGHT_FOR_SCALING + 2 * Margin.Top + MIN_TOP_PADDING)
                    return new Padding(MID_BUTTON_MARGIN);
                else
                    return new Padding(MAX_BUTTON_MARGIN);

            }
        }

        private float _suggestedFontSize = 0.0f;
        public float SuggestedFontSize
        {
            get
            {
                if (_suggestedFontSize == 0.0f)
                {
                    CalcSuggestedFontSize();
                }

                return _suggestedFontSize;
            }
        }

        public float ForceFontSize
        {
            get { return _forcedFontSize; }
            set
            {
                _forcedFontSize = value;
                SetBoldFont(_forcedFontSize);
            }
        }

        private float CalcSuggestedFontSize()
        {
            using (var gr = CreateGraphics())
            {
                var family = Font.FontFamily;
                gr.PageUnit = GraphicsUnit.Pixel;
                Font fnt = null;
                try
                {
                    // The font is scaled up when the button height is greater than the scaling height.
                    if (Height > MIN_HEIGHT_FOR_SCALING)
                        fnt = new Font(family, (MIN_FONT_SIZE * Height / 60f), FontStyle.Bold);
                    else
                        fnt = new Font(Font.FontFamily, MIN_FONT_SIZE, FontStyle.Bold);

                    // Shrink the font when the text is wider than the available space.
                    SizeF size = gr.MeasureString(Text, fnt);
                    if (size.Width > (ClientSize.Width - TEXT_LEFT - RIGHT_PADDING))
                        _suggestedFontSize = fnt.SizeInPoints * ((ClientSize.Width - TEXT_LEFT - RIGHT_PADDING) / size.Width);
                    else
                        _suggestedFontSize = fnt.SizeInPoints;
                }
                finally
                {
                    if (fnt != null)
                        fnt.Dispose();
                }

                _suggestedFontSize = (_suggestedFontSize > MIN_FONT_SIZE) ? _suggestedFontSize : MIN_FONT_SIZE;

                return _suggestedFontSize;
            }
        }
    }
}
