/*
 * A dialog that puts barcodes on a coversheet TIFF and prints it. Each selected barcode profile
 * becomes a barcode image, which is scaled to the sheet's resolution and merged below the previous
 * one. The combined sheet is saved to the pictures folder and sent to a printer as one page. There
 * are two entry points, the interactive dialog and a quick-print mode that shows no window. Both
 * run SetupForm first, which unlocks the imaging controls and loads the sheet before any barcode
 * is added. _topPosition and _addedBarcodes carry the stacking position from one added barcode to
 * the next.
 */
using System;
using System.Drawing;
using System.IO;
using System.Threading.Tasks;
using System.Windows.Forms;
using Drarivan.BarcodeXpressSdk;
using Drarivan.ImagXpressSdk;
using Drarivan.PrintProSdk;
using PriraTor.IO;
using PriraTor.Models;
using PriraTor.Windows.WinForms.Controls;
using GalmeVik.Common;
using GalmeVik.Imaging;
using GalmeVik.Printing;
using GalmeVik.Settings;

namespace GalmeVik.Dialogs
{
	public class CoversheetPrinting_Form : OIForm
	{
		/// <summary>
		/// These spacing and margin values are multiplied by the coversheet's resolution to get
		/// pixel distances. The resolution is re-read on every attach.
		/// </summary>
		private const double VERTICAL_BARCODE_SPACE = 0.6;
		private const double COVERSHEET_MARGIN_TOP = 2.5;
		private const double COVERSHEET_MARGIN_LEFT = 1.0;
		private const double COVERSHEET_MARGIN_RIGHT = 1.0;
		private const double COVERSHEET_MARGIN_BOTTOM = 1.0;
		private const double ZOOM_FACTOR = 0.9;

		private const string DEFAULT_IMAGE_NAME = "recent_barcode_label.tif";
		private const string DEFAULT_COVERSHEET_NAME = "PriratorCoversheet.tif";
		private const string CURRENT_COVERSHEET_NAME = "recent_coversheet.tif";

		private const string DEFAULT_ITEM = "_Default";

		/// <summary>
		/// Profiles attached since the coversheet was last loaded. An empty array tells
		/// AttachBarcode to restart stacking at the top margin.
		/// </summary>
		private PriraTor.Models.Barcode[] _addedBarcodes;

		private BarcodeXpress _barcodeXpress;

		private string _defaultBarcode;

		private bool _quickPrintMode;

		private Drarivan.PrintProSdk.Printer _printer;
		/// <summary>
		/// Static, so the flag is shared by every instance of this form.
		/// </summary>
		private static bool _isPrinting;
		/// <summary>
		/// Pixel row where the next barcode's top edge goes. It advances after each successful
		/// attach.
		/// </summary>
		private int _topPosition;
		private PriraTor.Models.Barcode _quickPrintBarcode;
		/// <summary>
		/// Quick-print arguments are kept here between QuickPrintCoversheet and the common setup
		/// path.
		/// </summary>
		private int _quickPrintCopies;
		private string _quickPrintPrinterName;

		private System.ComponentModel.IContainer components;
		private GroupBox Preview_GroupBox;
		private Button AddBarcode_Button;
		private ComboBox Barcodes_ComboBox;
		private Button Print_Button;
		private Button Reset_Button;
		private ToolTip toolTip1;
		private Button Close_Button;
		private ImagXpress ImagXpress_Control;
		private ImageXView Main_ImageXView;
		private PrintPro PrintPro_Control;
		private TableLayoutPanel Main_TableLayoutPanel;
		private FlowLayoutPanel AddBarcode_FlowLayoutPanel;
		private FlowLayoutPanel Buttons_FlowLayoutPanel;
		private ToolStrip toolStrip1;
		private ToolStripButton ZoomIn_ToolStripButton;
		private ToolStripButton ZoomOut_ToolStripButton;

		public CoversheetPrinting_Form()
		{
			InitializeComponent();
		}

		private void AddBarcode_Button_Click(object sender, EventArgs e)
		{
			AddBarcode();
		}

		private void Close_Button_Click(object sender, EventArgs e)
		{
			Close();
		}

		private void Print_Button_Click(object sender, EventArgs e)
		{
			Print(true, "");
		}

		private void Reset_Button_Click(object sender, EventArgs e)
		{
			Reset();
		}

		/// <summary>
		/// Looks up the profile named by the combo box text in the user settings. A blank value is
		/// skipped with only a debug message. The profile is recorded only after AttachBarcode
		/// succeeds, and the finally block resumes drawing and restores the cursor even on the
		/// early returns.
		/// </summary>
		private void AddBarcode()
		{
			try
			{
				ControlUtil.SuspendDrawing(Main_ImageXView);
				FormUtil.SetWaitCursor(this);

				MireTo.DebugMessage("Adding Barcode to Coversheet", MessageSeverity.InfoDetail);
				var current_barcode = _context.Settings.UserSettings.Barcodes[Barcodes_ComboBox.Text];
				if (string.IsNullOrEmpty(current_barcode.BarcodeValue))
				{
					MireTo.DebugMessage("Skipping add barcode, a valid value is required", MessageSeverity.InfoDetail);
					return;
				}

				string error_message = "";
				if (!AttachBarcode(current_barcode, out error_message))
				{
					MireTo.LogWarningAndShowUser(error_message, "Add Barcode Error");
					return;
				}
				ArrayUtil.Append(ref _addedBarcodes, current_barcode);
			}
			catch (Exception ex)
			{
				MireTo.DebugError(ex);
			}
			finally
			{
				ControlUtil.ResumeDrawing(Main_ImageXView);
				FormUtil.SetDefaultCursor(this);
			}
		}

		/// <summary>
		/// Converts the generated barcode from a DIB handle into an image, merges it onto the
		/// current coversheet, and saves the result as the recent coversheet. The barcode image is
		/// disposed in the finally block whether or not the merge happened. It returns false with
		/// error_message set when creation fails, when there is no room left, or when an exception
		/// occurs.
		/// </summary>
		private bool AttachBarcode(PriraTor.Models.Barcode current_barcode, out string error_message)
		{
			bool stepsSuccessful = true;
			IntPtr barcode_hdib = IntPtr.Zero;
			ImageX barcode_image = null;
			error_message = "";

			try
			{
				MireTo.DebugMessage("Creating barcode image for profile: " + current_barcode.Name, MessageSeverity.InfoDetail);
				stepsSuccessful = CreateBarcode(current_barcode, out barcode_hdib, out error_message);

				if (stepsSuccessful)
				{
					barcode_image = ImageX.FromHdib(ImagXpress_Control, barcode_hdib, true);

					GalmeVik.Imaging.ImageInfo ii_coversheet = ImageUtil.GetImageInfo(Main_ImageXView.Image);
					GalmeVik.Imaging.ImageInfo ii_barcode = ImageUtil.GetImageInfo(barcode_image);

					//if this is the first time, get the top position from the image object per resolution
					if (ArrayUtil.Length(_addedBarcodes) == 0)
						_topPosition = (int)(COVERSHEET_MARGIN_TOP * ii_coversheet.ResolutionY);

					// The barcode's pixel size is rescaled by the ratio of sheet resolution to
					// barcode resolution, so it keeps the same physical size on the sheet.
					int barcodeX = (int)(barcode_image.Width * (ii_coversheet.ResolutionX / ii_barcode.ResolutionX));
					int barcodeY = (int)(barcode_image.Height * (ii_coversheet.ResolutionY / ii_barcode.ResolutionY));
					int barcode_left_margin = (int)(COVERSHEET_MARGIN_LEFT * ii_coversheet.ResolutionX);
					int vertical_space = (int)(VERTICAL_BARCODE_SPACE * ii_coversheet.ResolutionY);
					Rectangle rect = new Rectangle(barcode_left_margin, _topPosition, barcodeX, barcodeY);

					//check that the barcode wont be printed off the page
					if (rect.Bottom <= ii_coversheet.ImageHeight - vertical_space)
					{
						MireTo.DebugMessage("Attaching barcode image", MessageSeverity.InfoDetail);
						using (var proc = new Processor(ImagXpress_Control, Main_ImageXView.Image))
						{
							proc.SetArea(rect);
							proc.Merge(ref barcode_image, MergeSize.Expand, MergeStyle.OverImage, false, Color.White, 100, 0);
							proc.EnableArea = false;

							// Images deeper than 24 bits per pixel are reduced to 24 before the
							// TIFF save options are built from the image.
							if (Main_ImageXView.Image.BitsPerPixel > 24)
								proc.ColorDepth(24, PaletteType.Optimized, DitherType.Burkes);
						}
						SaveOptions save_arg = ImageUtil.CreateImagXpressTiffSaveOptions(Main_ImageXView.Image, false);
						string path = PathUtil.Combine(BarcodeUtil.PicturesPath(_context), CURRENT_COVERSHEET_NAME);
						Main_ImageXView.Image.Save(path, save_arg);

						//now we know the y value of the last item, remember it for next time, plus space down for new barcode
						_topPosition += barcodeY + vertical_space;
					}
					else
					{
						error_message = "Unable to add barcode, not enough space available.";
						stepsSuccessful = false;
					}
				}
			}
			catch (Exception ex)
			{
				MireTo.DebugError(ex);
				error_message = ex.Message;
				stepsSuccessful = false;
			}
			finally
			{
				ImageUtil.DisposeImage(ref barcode_image);
			}

			return stepsSuccessful;
		}

		/// <summary>
		/// The encoded text is the profile value followed by its suffix. If ModuloValue is not
		/// blank, a modulo checksum over that text is appended as a string, using the weighting
		/// mask. So value "12345" with suffix "01" gets its checksum computed over "1234501". The
		/// DIB handle is returned through barcode_hdib for the caller to wrap.
		/// </summary>
		private bool CreateBarcode(PriraTor.Models.Barcode current_barcode, out IntPtr barcode_hdib, out string error_message)
		{
			bool ret = false;
			barcode_hdib = IntPtr.Zero;
			error_message = "";
			try
			{
				string value = current_barcode.BarcodeValue + current_barcode.BarcodeSuffix;
				if (!string.IsNullOrWhiteSpace(current_barcode.ModuloValue))
				{
					int modulo = CommonFunctions.ForceConvertToInt32(current_barcode.ModuloValue, 11);
					value += ChecksumUtil.GetChecksum(ChecksumValidationTypes.Modulo, value, modulo, current_barcode.ModuloWeightingMask).ToString();
				}

				CreateBarcodeOptions opts = BarcodeUtil.CreateOptionsFromBarcode(current_barcode, value);
				opts.IncludeText2D = true;
				ret = BarcodeUtil.CreateBarcode(_barcodeXpress, opts, out barcode_hdib, out error_message);
			}
			catch (Exception ex)
			{
				MireTo.DebugError(ex);
				error_message = ex.Message;
				ret = false;
			}

			return ret;
		}

		/// <summary>
		/// Fills the combo box with every barcode profile name, then tries to select the default
		/// name passed in by the caller.
		/// </summary>
		private void FillComboBoxes()
		{
			FormUtil.FillComboBox(Barcodes_ComboBox, _context.Settings.UserSettings.Barcodes.Names, true, false);
			FormUtil.SafeComboBoxTextSelect(Barcodes_ComboBox, _defaultBarcode);
		}

		/// <summary>
		/// Chooses the printer before each job. The selection dialog is used when no printer is
		/// cached or show_dialog is set, and a non-empty printer_name then overrides that choice.
		/// If no printer results, nothing is printed. Otherwise the current coversheet image goes
		/// out as a single page with collation off.
		/// </summary>
		private void Print(bool show_dialog, string printer_name)
		{
			try
			{
				_isPrinting = true;
				while (_isPrinting)
				{
					Task.Delay(100).Wait();
					MireTo.DebugMessage("Print: Getting printing parameters", MessageSeverity.InfoDetail);
					if (_printer == null || show_dialog)
					{
						_printer = Drarivan.PrintProSdk.Printer.SelectPrinter(PrintPro_Control, show_dialog);
					}
					if (!string.IsNullOrEmpty(printer_name))
					{
						_printer = Drarivan.PrintProSdk.Printer.SelectPrinter(PrintPro_Control, printer_name);
					}
					if (_printer != null)
					{
						_printer.Collate = false;
						using (var job = new PrintJob(_printer, string.Format("{0} Barcode Coversheet", ApplicationInstance.ApplicationName)))
						{
							MireTo.DebugMessage("Print: Printing page(s)", MessageSeverity.InfoDetail);
							PrintUtil.PrintPageDIB(job, Main_ImageXView.Image.ToHdib(false));
							job.Finish();
						}
					}
					_isPrinting = false;
				}
			}
			catch (Exception ex)
			{
				_isPrinting = false;
				MireTo.DebugError(ex);
			}
		}

		/// <summary>
		/// Resets _addedBarcodes to an empty array so the next barcode starts again at the top
		/// margin. If the default coversheet file is missing, the user is warned and the thrown
		/// exception is caught right here, so callers carry on with whatever image the view already
		/// holds.
		/// </summary>
		private void LoadCoversheetImage()
		{
			try
			{
				if (File.Exists(PathUtil.Combine(BarcodeUtil.PicturesPath(_context), DEFAULT_COVERSHEET_NAME)))
				{
					_addedBarcodes = new PriraTor.Models.Barcode[0];
					MireTo.DebugMessage("Using default Coversheet", MessageSeverity.InfoDetail);
					Main_ImageXView.Image = ImageX.FromFile(ImagXpress_Control, PathUtil.Combine(BarcodeUtil.PicturesPath(_context), DEFAULT_COVERSHEET_NAME));
				}
				else
				{
					MireTo.LogWarningAndShowUser(string.Format("Coversheet file not found. (Search failed for file at: {0})",
						PathUtil.Combine(BarcodeUtil.PicturesPath(_context), DEFAULT_COVERSHEET_NAME)), "", MessageSeverity.WarnNormal);
					throw new ArgumentException();
				}
			}
			catch (Exception ex)
			{
				MireTo.DebugError(ex);
			}
		}

		/// <summary>
		/// Prints the given number of copies on the named printer without showing a dialog. When
		/// the profile has BarcodeIncrementSuffix set, each pass increments its suffix, saves the
		/// settings, reloads the blank coversheet and re-adds the barcode. The re-add uses the
		/// profile selected in the combo box, looked up again from the user settings.
		/// </summary>
		public void QuickPrint(PriraTor.Models.Barcode barcode, int copies, string printer_name)
		{
			try
			{
				MireTo.DebugMessage(string.Format("Setting printer to {0}", printer_name), MessageSeverity.InfoDetail);
				_printer = Drarivan.PrintProSdk.Printer.SelectPrinter(PrintPro_Control, printer_name);
				MireTo.DebugMessage(string.Format("Printer set to {0}", _printer.Name), MessageSeverity.InfoDetail);

				MireTo.DebugMessage("Quick Print: Printing", MessageSeverity.InfoDetail);
				for (int i = 0; i < copies; i++)
				{
					if (i > 1)
						Task.Delay(3000).Wait();
					Print(false, printer_name);
					if (barcode.BarcodeIncrementSuffix)
					{
						barcode.BarcodeSuffix = BarcodeUtil.IncrementBarcodeSuffix(barcode.BarcodeSuffix);
						SettingsUtil.SerialiseAndSaveAppSettings(_context);
						LoadCoversheetImage();
						AddBarcode();
					}
				}
			}
			catch (Exception ex)
			{
				MireTo.DebugError(ex);
			}
		}

		/// <summary>
		/// Discards the added-barcode list, deletes the saved recent coversheet, and reloads the
		/// blank sheet at a zoom of 0.33. If anything throws, the view is left without an image.
		/// </summary>
		private void Reset()
		{
			try
			{
				_addedBarcodes = null;
				File.Delete(PathUtil.Combine(BarcodeUtil.PicturesPath(_context), CURRENT_COVERSHEET_NAME));
				ImageUtil.CloseCurrentImage(Main_ImageXView);
				LoadCoversheetImage();
				Main_ImageXView.ZoomFactor = 0.33;
			}
			catch (Exception ex)
			{
				MireTo.DebugError(ex);
				Main_ImageXView.Image = null;
			}
		}

		public DialogResult ShowCoversheetPrintingForm(GalmeVik.Common.AppContext context, IWin32Window owner, string default_barcode)
		{
			_quickPrintMode = false;
			return ShowCoversheetPrintingFormCommon(context, owner, default_barcode);
		}

		public DialogResult QuickPrintCoversheet(GalmeVik.Common.AppContext context, IWin32Window owner, string default_barcode, 
			PriraTor.Models.Barcode barcode, int copies, string printer_name)
		{
			_quickPrintMode = true;
			_quickPrintBarcode = barcode;
			_quickPrintCopies = copies;
			_quickPrintPrinterName = printer_name;
			return ShowCoversheetPrintingFormCommon(context, owner, default_barcode);
		}

		/// <summary>
		/// The interactive path passes SetupForm to the base ShowDialog overload to run as a
		/// callback. The quick path never shows the window, so it sets _context itself, runs setup
		/// and printing directly, and returns OK unless an exception escapes to this method.
		/// </summary>
		private DialogResult ShowCoversheetPrintingFormCommon(GalmeVik.Common.AppContext context, IWin32Window owner, string default_barcode)
		{
			_defaultBarcode = default_barcode;
			Text = ApplicationInstance.ApplicationName + " - Coversheet Printing";
			if (!_quickPrintMode)
				return ShowDialog(context, owner, () => SetupForm(), null);

			try
			{
				_context = context; 
				SetupForm();
				QuickPrint(_quickPrintBarcode, _quickPrintCopies, _quickPrintPrinterName);
				return DialogResult.OK;
			}
			catch (Exception ex)
			{
				MireTo.DebugError(ex);
				return DialogResult.Cancel;
			}
		}

		/// <summary>
		/// The order matters. The licence unlocks and workspace assignment come before any imaging,
		/// the combo box is filled before AddBarcode reads its text, and the coversheet is loaded
		/// before a barcode is merged onto it. If the pictures folder has no default coversheet,
		/// the one shipped with the application is copied there first.
		/// </summary>
		private bool SetupForm()
		{
			try
			{
				_barcodeXpress = new BarcodeXpress();
				Main_ImageXView.Workspace = ImagXpress_Control;
				LicenseUtil.UnlockBarcodeXpressControl(_barcodeXpress);
				LicenseUtil.UnlockImagXpressControl(ImagXpress_Control);
				LicenseUtil.UnlockPrintProControl(PrintPro_Control);
				_addedBarcodes = null;
				_printer = Drarivan.PrintProSdk.Printer.SelectPrinter(PrintPro_Control);
				if (_printer == null)
					MireTo.LogWarningAndShowUser("No printer detected.", MessageSeverity: MessageSeverity.InfoDetail);
				var default_coversheet = PathUtil.Combine(AppFolderPaths.Pictures(_context), DEFAULT_COVERSHEET_NAME);
				if (!File.Exists(default_coversheet))
				{
					File.Copy(ApplicationInstance.DefaultCoversheetPath, default_coversheet);
				}
				FillComboBoxes();
				LoadCoversheetImage();
				AddBarcode();
				return true;
			}
			catch (Exception ex)
			{
				MireTo.DebugError(ex);
				return false;
			}
			finally
			{
				Cursor.Current = Cursors.Default;
			}
		}

		/// <summary>
		/// Zoom in divides by 0.9 and zoom out multiplies by 0.9. From 0.33 that gives about 0.367
		/// or 0.297.
		/// </summary>
		private void Zoom(bool zoom_in)
		{
			try
			{
				Main_ImageXView.AutoResize = AutoResizeType.FitAlways;
				if (zoom_in)
					Main_ImageXView.ZoomFactor = Main_ImageXView.ZoomFactor / ZOOM_FACTOR;
				else
					Main_ImageXView.ZoomFactor = Main_ImageXView.ZoomFactor * ZOOM_FACTOR;
			}
			catch (Exception ex)
			{
				MireTo.DebugError(ex);
			}
		}

		private void ZoomIn_ToolStripButton_Click(object sender, EventArgs e)
		{
			Zoom(true);
		}

		private void ZoomOut_ToolStripButton_Click(object sender, EventArgs e)
		{
			Zoom(false);
		}

		#region Dispose
		protected override void Dispose(bool disposing)
		{
			// The Drarivan controls are disposed only when components exists. The view image is
			// closed before the view itself is disposed.
			if (disposing && (components != null))
			{
				MireTo.DebugMessage("Disposing Drarivan Controls and Images", MessageSeverity.InfoDetail);
				ImageUtil.CloseCurrentImage(Main_ImageXView);
				Main_ImageXView.Dispose();
				PrintPro_Control.Dispose();
				ImagXpress_Control.Dispose();
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		#endregion

		/// <summary>
		/// Builds a one-column table with three rows: the barcode picker, the preview that takes
		/// the remaining height, and a right-to-left button row. The ImageXView, ImagXpress and
		/// PrintPro controls are created with the components container, which the Dispose check
		/// depends on.
		/// </summary>
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			Print_Button = new Button();
			Preview_GroupBox = new GroupBox();
			Main_ImageXView = new ImageXView(components);
			toolStrip1 = new ToolStrip();
			ZoomIn_ToolStripButton = new ToolStripButton();
			ZoomOut_ToolStripButton = new ToolStripButton();
			AddBarcode_Button = new Button();
			Barcodes_ComboBox = new ComboBox();
			Reset_Button = new Button();
			toolTip1 = new ToolTip(components);
			Close_Button = new Button();
			ImagXpress_Control = new ImagXpress(components);
			PrintPro_Control = new PrintPro(components);
			Main_TableLayoutPanel = new TableLayoutPanel();
			AddBarcode_FlowLayoutPanel = new FlowLayoutPanel();
			Buttons_FlowLayoutPanel = new FlowLayoutPanel();
			Preview_GroupBox.SuspendLayout();
			Main_ImageXView.SuspendLayout();
			toolStrip1.SuspendLayout();
			Main_TableLayoutPanel.SuspendLayout();
			AddBarcode_FlowLayoutPanel.SuspendLayout();
			Buttons_FlowLayoutPanel.SuspendLayout();
			SuspendLayout();
			// 
			// Print_Button
			// 
			Print_Button.Anchor = AnchorStyles.Right;
			Print_Button.AutoSize = true;
			Print_Button.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			Print_Button.Location = new Point(254, 2);
			Print_Button.Margin = new Padding(2);
			Print_Button.MinimumSize = new Size(95, 30);
			Print_Button.Name = "Print_Button";
			Print_Button.Size = new Size(95, 30);
			Print_Button.TabIndex = 0;
			Print_Button.Text = "&Print";
			toolTip1.SetToolTip(Print_Button, "Print the Coversheet");
			Print_Button.UseVisualStyleBackColor = true;
			Print_Button.Click += new EventHandler(Print_Button_Click);
			// 
			// Preview_GroupBox
			// 
			Preview_GroupBox.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			Preview_GroupBox.Controls.Add(Main_ImageXView);
			Preview_GroupBox.Location = new Point(2, 42);
			Preview_GroupBox.Margin = new Padding(2);
			Preview_GroupBox.Name = "Preview_GroupBox";
			Preview_GroupBox.Padding = new Padding(2);
			Preview_GroupBox.Size = new Size(551, 468);
			Preview_GroupBox.TabIndex = 2;
			Preview_GroupBox.TabStop = false;
			Preview_GroupBox.Text = "Preview";
			// 
			// Main_ImageXView
			// 
			Main_ImageXView.AutoResize = AutoResizeType.BestFit;
			Main_ImageXView.AutoSize = true;
			Main_ImageXView.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			Main_ImageXView.BackColor = SystemColors.AppWorkspace;
			Main_ImageXView.Controls.Add(toolStrip1);
			Main_ImageXView.Dock = DockStyle.Fill;
			Main_ImageXView.Location = new Point(2, 16);
			Main_ImageXView.Name = "Main_ImageXView";
			Main_ImageXView.Size = new Size(547, 450);
			Main_ImageXView.TabIndex = 2;
			// 
			// toolStrip1
			// 
			toolStrip1.Dock = DockStyle.Bottom;
			toolStrip1.Items.AddRange(new ToolStripItem[] { ZoomIn_ToolStripButton, ZoomOut_ToolStripButton });
			toolStrip1.Location = new Point(0, 421);
			toolStrip1.Name = "toolStrip1";
			toolStrip1.Size = new Size(543, 25);
			toolStrip1.TabIndex = 0;
			toolStrip1.Text = "toolStrip1";
			// 
			// ZoomIn_ToolStripButton
			// 
			ZoomIn_ToolStripButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
			ZoomIn_ToolStripButton.Image = GalmeVik.Properties.Resources.ZoomIn;
			ZoomIn_ToolStripButton.ImageTransparentColor = Color.Magenta;
			ZoomIn_ToolStripButton.Name = "ZoomIn_ToolStripButton";
			ZoomIn_ToolStripButton.Size = new Size(23, 22);
			ZoomIn_ToolStripButton.Text = "Zoom In";
			ZoomIn_ToolStripButton.Click += new EventHandler(ZoomIn_ToolStripButton_Click);
			// 
			// ZoomOut_ToolStripButton
			// 
			ZoomOut_ToolStripButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
			ZoomOut_ToolStripButton.Image = GalmeVik.Properties.Resources.ZoomOut;
			ZoomOut_ToolStripButton.ImageTransparentColor = Color.Magenta;
			ZoomOut_ToolStripButton.Name = "ZoomOut_ToolStripButton";
			ZoomOut_ToolStripButton.Size = new Size(23, 22);
			ZoomOut_ToolStripButton.Text = "Zoom Out";
			ZoomOut_ToolStripButton.Click += new EventHandler(ZoomOut_ToolStripButton_Click);
			// 
			// AddBarcode_Button
			// 
			AddBarcode_Button.Anchor = AnchorStyles.Left;
			AddBarcode_Button.AutoSize = true;
			AddBarcode_Button.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			AddBarcode_Button.Location = new Point(173, 2);
			AddBarcode_Button.Margin = new Padding(2);
			AddBarcode_Button.MinimumSize = new Size(95, 30);
			AddBarcode_Button.Name = "AddBarcode_Button";
			AddBarcode_Button.Size = new Size(95, 30);
			AddBarcode_Button.TabIndex = 1;
			AddBarcode_Button.Text = "&Add Barcode";
			toolTip1.SetToolTip(AddBarcode_Button, "Add the selected barcode to the coversheet");
			AddBarcode_Button.UseVisualStyleBackColor = true;
			AddBarcode_Button.Click += new EventHandler(AddBarcode_Button_Click);
			// 
			// Barcodes_ComboBox
			// 
			Barcodes_ComboBox.Anchor = AnchorStyles.Right;
			Barcodes_ComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
			Barcodes_ComboBox.FormattingEnabled = true;
			Barcodes_ComboBox.Location = new Point(2, 5);
			Barcodes_ComboBox.Margin = new Padding(2);
			Barcodes_ComboBox.Name = "Barcodes_ComboBox";
			Barcodes_ComboBox.Size = new Size(167, 23);
			Barcodes_ComboBox.Sorted = true;
			Barcodes_ComboBox.TabIndex = 0;
			// 
			// Reset_Button
			// 
			Reset_Button.Anchor = AnchorStyles.Right;
			Reset_Button.AutoSize = true;
			Reset_Button.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			Reset_Button.Location = new Point(353, 2);
			Reset_Button.Margin = new Padding(2);
			Reset_Button.MinimumSize = new Size(95, 30);
			Reset_Button.Name = "Reset_Button";
			Reset_Button.Size = new Size(95, 30);
			Reset_Button.TabIndex = 1;
			Reset_Button.Text = "&Reset";
			toolTip1.SetToolTip(Reset_Button, "Remove any barcodes added to the Covershet");
			Reset_Button.UseVisualStyleBackColor = true;
			Reset_Button.Click += new EventHandler(Reset_Button_Click);
			// 
			// Close_Button
			// 
			Close_Button.Anchor = AnchorStyles.Right;
			Close_Button.AutoSize = true;
			Close_Button.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			Close_Button.Location = new Point(452, 2);
			Close_Button.Margin = new Padding(2);
			Close_Button.MinimumSize = new Size(95, 30);
			Close_Button.Name = "Close_Button";
			Close_Button.Size = new Size(95, 30);
			Close_Button.TabIndex = 2;
			Close_Button.Text = "&Close";
			toolTip1.SetToolTip(Close_Button, "Print the Coversheet");
			Close_Button.UseVisualStyleBackColor = true;
			Close_Button.Click += new EventHandler(Close_Button_Click);
			// 
			// Main_TableLayoutPanel
			// 
			Main_TableLayoutPanel.ColumnCount = 1;
			Main_TableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
			Main_TableLayoutPanel.Controls.Add(Preview_GroupBox, 0, 1);
			Main_TableLayoutPanel.Controls.Add(AddBarcode_FlowLayoutPanel, 0, 0);
			Main_TableLayoutPanel.Controls.Add(Buttons_FlowLayoutPanel, 0, 2);
			Main_TableLayoutPanel.Dock = DockStyle.Fill;
			Main_TableLayoutPanel.Location = new Point(0, 0);
			Main_TableLayoutPanel.Name = "Main_TableLayoutPanel";
			Main_TableLayoutPanel.RowCount = 3;
			Main_TableLayoutPanel.RowStyles.Add(new RowStyle());
			Main_TableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
			Main_TableLayoutPanel.RowStyles.Add(new RowStyle());
			Main_TableLayoutPanel.Size = new Size(555, 553);
			Main_TableLayoutPanel.TabIndex = 0;
			// 
			// AddBarcode_FlowLayoutPanel
			// 
			AddBarcode_FlowLayoutPanel.AutoSize = true;
			AddBarcode_FlowLayoutPanel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			AddBarcode_FlowLayoutPanel.Controls.Add(Barcodes_ComboBox);
			AddBarcode_FlowLayoutPanel.Controls.Add(AddBarcode_Button);
			AddBarcode_FlowLayoutPanel.Dock = DockStyle.Fill;
			AddBarcode_FlowLayoutPanel.Location = new Point(3, 3);
			AddBarcode_FlowLayoutPanel.Name = "AddBarcode_FlowLayoutPanel";
			AddBarcode_FlowLayoutPanel.Size = new Size(549, 34);
			AddBarcode_FlowLayoutPanel.TabIndex = 0;
			// 
			// Buttons_FlowLayoutPanel
			// 
			Buttons_FlowLayoutPanel.AutoSize = true;
			Buttons_FlowLayoutPanel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			Buttons_FlowLayoutPanel.Controls.Add(Close_Button);
			Buttons_FlowLayoutPanel.Controls.Add(Reset_Button);
			Buttons_FlowLayoutPanel.Controls.Add(Print_Button);
			Buttons_FlowLayoutPanel.Dock = DockStyle.Bottom;
			Buttons_FlowLayoutPanel.FlowDirection = FlowDirection.RightToLeft;
			Buttons_FlowLayoutPanel.Location = new Point(3, 515);
			Buttons_FlowLayoutPanel.MinimumSize = new Size(111, 35);
			Buttons_FlowLayoutPanel.Name = "Buttons_FlowLayoutPanel";
			Buttons_FlowLayoutPanel.Size = new Size(549, 35);
			Buttons_FlowLayoutPanel.TabIndex = 1;
			Buttons_FlowLayoutPanel.WrapContents = false;
			// 
			// CoversheetPrinting_Form
			// 
			AutoScaleDimensions = new SizeF(96F, 96F);
			AutoScaleMode = AutoScaleMode.Dpi;
			ClientSize = new Size(555, 553);
			Controls.Add(Main_TableLayoutPanel);
			Font = new Font("Microsoft Sans Serif", 9F);
			Margin = new Padding(2);
			MinimumSize = new Size(571, 591);
			Name = "CoversheetPrinting_Form";
			Text = "Coversheet Printing";
			Preview_GroupBox.ResumeLayout(false);
			Preview_GroupBox.PerformLayout();
			Main_ImageXView.ResumeLayout(false);
			Main_ImageXView.PerformLayout();
			toolStrip1.ResumeLayout(false);
			toolStrip1.PerformLayout();
			Main_TableLayoutPanel.ResumeLayout(false);
			Main_TableLayoutPanel.PerformLayout();
			AddBarcode_FlowLayoutPanel.ResumeLayout(false);
			AddBarcode_FlowLayoutPanel.PerformLayout();
			Buttons_FlowLayoutPanel.ResumeLayout(false);
			Buttons_FlowLayoutPanel.PerformLayout();
			ResumeLayout(false);
		}
	}
}
