using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using GalmeVik.Common;
using GalmeVik.Controls;
using PriraTor.Windows.WinForms;
namespace PriraTor.LineItems.UI.WinForms
{
    public partial class GridProcessing_Form
    {
        private string _imagePath;
        private PriraTor.Models.Kfi _kfi;
        private PriraTor.Models.KfiField _currentField;
        private PriraTor.LineItems.Infrastructure.GridProfileManager _profileManager;
        private bool _matchCase;
        private bool _matchWholeWord;
        private bool _searchUp;
        private int _pageNumber;
        private GridDocument _gridDocument;

        public LozengePainter LozengePainter => _lozengePainter ?? (_lozengePainter = new LozengePainter());

        private MouseMessageFilter _mouseMessageFilter = new MouseMessageFilter();
        private DataGridCellPosition _currentCell = new DataGridCellPosition(new DataGridColumnIndex(0), new DataGridRowIndex(0));

        private string _findString = "";
        private string _replaceString = "";

        private bool _replaceMode = true;

        private ContextMenuStrip _gridMenu = new ContextMenuStrip();

        private bool _allowProcessing = true;
        private ContextMenuStrip _gridLinesMenu = new ContextMenuStrip();
        private int _lastSelectedInputDocument = -1;
        private DataGridColumnIndex _columnHeaderEditIndex = new DataGridColumnIndex(-1);
        ToolStripItem _insertRowAbove_MenuItem;
        ToolStripItem _insertRowBelow_MenuItem;
        ToolStripItem _splitRow_MenuItem;
        ToolStripItem _duplicateRow_MenuItem;
        ToolStripItem _mergeRowAbove_MenuItem;
        ToolStripItem _mergeRowBelow_MenuItem;
        ToolStripItem _ignoreRow_MenuItem;
        ToolStripItem _deleteRow_MenuItem;
        ToolStripItem _clearRow_MenuItem;
        ToolStripItem _rowColumnSeparator_MenuItem;
        ToolStripItem _insertColumnLeft_MenuItem;
        ToolStripItem _insertColumnRight_MenuItem;
        ToolStripItem _splitColumn_MenuItem;
        ToolStripItem _mergeColumnLeft_MenuItem;
        ToolStripItem _mergeColumnRight_MenuItem;
        ToolStripItem _deleteColumn_MenuItem;
        ToolStripItem _clearColumn_MenuItem;
        ToolStripItem _copySeparator_MenuItem;
        ToolStripItem _copyCellToAll_MenuItem;
        ToolStripItem _copyCellToEmpty_MenuItem;
        ToolStripItem _cellResetSeparator_MenuItem;
        ToolStripItem _headerlessSeparator_MenuItem;
        ToolStripMenuItem _headerless_MenuItem;
        ToolStripItem _columnFormatTypeSeparator_MenuItem;
        ToolStripMenuItem _columnFormatType_MenuItem;
        ToolStripMenuItem _anyFormatType_MenuItem;
        ToolStripMenuItem _currencyFormatType_MenuItem;
        ToolStripMenuItem _dateFormatType_MenuItem;
        ToolStripMenuItem _decimalFormatType_MenuItem;
        ToolStripMenuItem _integerFormatType_MenuItem;
        ToolStripItem _cellValidation_MenuItem;
        ToolStripItem _cellReset_MenuItem;
        ToolStripItem _rowReset_MenuItem;
        ToolStripItem _rowsSeparator_MenuItem;
        ToolStripItem _deleteTrailingDataRows_MenuItem;
        private List<ToolStripItem> _copyCellMenuItems;
        private List<ToolStripItem> _columnFormatTypeMenuItems;
        private List<ToolStripItem> _rowMenuItems;
        private List<ToolStripItem> _columnMenuItems;
        private bool _isLoadingMapping;
        private bool _isResettingInputDocument;
        private bool _manualRedirectToExceptions;
        private bool _resultsGridVisible;
        private DataGridViewCell _sourceCell;
        private DataGridViewCell _targetCell;
        private Rectangle _dragBox;
        private Point _screenOffset;
        private int _firstDocumentIndex;
        bool _formActivated = true;
        private ToolStripItem _insertColumnLine_MenuItem;
        private ToolStripItem _deleteColumnLine_MenuItem;
        private ToolStripItem _insertRowLine_MenuItem;
        private ToolStripItem _deleteRowLine_MenuItem;
        private DateTime _lastAutoScrollTime = DateTime.Now;
        private ToolStripItem _deleteTrailingRows_MenuItem;
        private ToolStripItem _toggleIgnoreRow_MenuItem;
        private const string IGNORE_ROW_TEXT = "Ignore row";
        private const string UN_IGNORE_ROW_TEXT = "Un-ignore row";
        private MenuItem _imageContextSeparator_MenuItem;
        private MenuItem _insertColumnLineOnImage_MenuItem;
        private MenuItem _insertRowLineOnImage_MenuItem;
        private TextBox _columnHeaderEditControl;
        private TableLayoutPanel _columnHeaderEditPanel;
        private Font _existingDocumentFont;
        private Font _newDocumentFont;
        private Color _existingDocumentForeColour = Color.Black;
        private bool _loadingCellValue = false;

        private const bool USE_CUSTOM_CURSORS = true;

        private Drarivan.NotateXpressSdk.Element _userSelectionRectangle = null;
        private AnnotationCellPosition _targetImageCell = null;
        private AnnotationColumnLineIndex _dragGridColumn = new AnnotationColumnLineIndex(-1);
        private AnnotationRowLineIndex _dragGridRow = new AnnotationRowLineIndex(-1);
        private Point _dragStartCursorLocation = Point.Empty;
        private Point _dragCursorLocation = Point.Empty;
        private Rectangle _dragBoundary = Rectangle.Empty;
        private Point _lineMenuTargetLocation = Point.Empty;

        private TableCellPosition _selectedCell = null;

        private AnnotationColumnLineIndex _targetColumnLine = new AnnotationColumnLineIndex(-1);
        private AnnotationRowLineIndex _targetRowLine = new AnnotationRowLineIndex(-1);
        private DataGridCellPosition _mouseCell = new DataGridCellPosition(new DataGridColumnIndex(-1), new DataGridRowIndex(-1));

        private bool _isManuallyDefiningGrid;
        private bool _allowMergeOrphans = true;
        private bool _isBrowsing;
        private GridAnnotation _gridAnnotation;
        private bool _skipValidation;

        private bool _isClosing;
        private int _includeColumnIndex;
        private int _ignoreColumnWidthChangeLocks;
        private int _maxDataColumnWidth;
        private int _lastMaxColumnChars;
        private int _lastDataFontScale;
        private Font _lastDataFont;
        private int _totalsRow;
        private int _checkRow;
        private int _differenceRow;
        private int _outputHeadersRow;
        private int _gridScrollLock;
        private LozengePainter _lozengePainter;

        #region VS Generated Code

        System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.GrabHandleSplitContainer Horizontal_SplitContainer;
        private System.Windows.Forms.GrabHandleSplitContainer Vertical_SplitContainer;

        // Main image viewer
        private Drarivan.ImagXpressSdk.ImageXView Main_ImageXView;
        private Drarivan.NotateXpressSdk.NotateXpress NotateXpress_Control;

        // UI controls
        private System.Windows.Forms.ToolStrip Tools_ToolStrip;
        private System.Windows.Forms.ToolStripButton ZoomIn_ToolStripButton;
        private System.Windows.Forms.ToolStripButton ZoomOut_ToolStripButton;
        private Drarivan.ImagXpressSdk.ImagXpress ImagXpress_Control;
        private System.Windows.Forms.FlowLayoutPanel Buttons_FlowLayoutPanel;
        private System.Windows.Forms.Button Cancel_Button;
        private System.Windows.Forms.Button Reload_Button;
        private System.Windows.Forms.TextBox Details_TextBox;
        private System.Windows.Forms.GroupBox Results_GroupBox;
        private PriraTor.Windows.WinForms.Controls.DataGridViews.StyledDataGridView Results_DataGridView;
        private System.Windows.Forms.Button FindReplace_Button;
        private System.Windows.Forms.TableLayoutPanel Main_TableLayoutPanel;
        private System.Windows.Forms.Timer UserSelect_Timer;
        private OITabControl GridInfo_TabControl;
        private System.Windows.Forms.TabPage Details_TabPage;
        private System.Windows.Forms.Label NewName_Label;
        private System.Windows.Forms.TextBox NewName_TextBox;
        private System.Windows.Forms.Label Description_Label;
        private System.Windows.Forms.TextBox Description_TextBox;
        private System.Windows.Forms.Label InputDocument_Label;
        private System.Windows.Forms.ComboBox InputDocument_ComboBox;
        private System.Windows.Forms.TableLayoutPanel Grid_TableLayoutPanel;
        private System.Windows.Forms.ToolTip Main_ToolTip;
        private System.Windows.Forms.FlowLayoutPanel Right_FlowLayoutPanel;
        private System.Windows.Forms.Button Route_Button;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton MergeOrphans_ToolStripButton;
        private System.Windows.Forms.ToolStripButton Define_ToolStripButton;
        private System.Windows.Forms.Button NextPage_Button;
        private System.Windows.Forms.TextBox PageNumber_TextBox;
        private System.Windows.Forms.Button PreviousPage_Button;
        private System.Windows.Forms.ToolStripButton Clear_ToolStripButton;
        private DropDownButton Advanced_DropDownButton;
        private System.Windows.Forms.Timer Refocus_Timer;
        private System.Windows.Forms.ToolStripDropDownButton Testing_DropDownButton;
        private System.Windows.Forms.ToolStripMenuItem TestOutput_MenuItem;
        private System.Windows.Forms.ToolStripMenuItem Details_MenuItem;
        private System.Windows.Forms.TableLayoutPanel Image_TableLayoutPanel;
        private System.Windows.Forms.Button Submit_Button;
        private PriraTor.Windows.WinForms.Controls.DataGridViews.StyledDataGridView Output_DataGridView;

        #endregion
    }
}
