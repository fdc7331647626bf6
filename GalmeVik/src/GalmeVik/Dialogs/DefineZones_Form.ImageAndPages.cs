/*
 * Manages the template image and the zone rectangles drawn over it while zones are defined. The
 * image lives in Main_ImageXView, and the zones are rectangle elements on a single annotation
 * layer that NotateXpress_Control attaches to that view's window. InitialiseZones and
 * CreateZoneElements build the layer and rebuild saved zones from the colon-separated
 * _zoneLocations string, while AddZone, the rubberband methods and SelectZonesInArea react to
 * drawing and selecting on that layer. LoadImageToViewer opens the image and, for a rotated page,
 * hands off to RotateExternally, which rebuilds a temporary multi-page TIFF and switches the
 * viewer to it through _tempImageFilePath. DeskewImage and AddPages change the image itself and
 * set _templateImageModified, and AddPages also keeps _kfi.TemplatePages and the fields' page
 * numbers lined up with the new page order.
 */
using Drarivan.ImagXpressSdk;
using Drarivan.NotateXpressSdk;
using LoadOptions = Drarivan.ImagXpressSdk.LoadOptions;
using SaveOptions = Drarivan.ImagXpressSdk.SaveOptions;
using PriraTor.Collections;
using PriraTor.Collections.Extensions;
using PriraTor.IO;
using PriraTor.Models;
using PriraTor.Windows.WinForms.Controls;
using GalmeVik.Common;
using GalmeVik.Imaging;
using GalmeVik.PDF;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace GalmeVik.Dialogs
{
    public partial class DefineZones_Form : OIForm, IMoveZones
    {
        #region Template_Image_Viewer Methods

        private void AddZone()
        {
            // create_zone goes false when the freshly drawn zone is removed for being too small,
            // which stops the later branches from configuring or moving an element that is no
            // longer on the layer.
            bool create_zone = true;

            try
            {
                // The element drawn last sits at the end of the layer, so the newest zone is read
                // from index Count - 1; an empty layer does nothing.
                if (CurrentLayer.Elements.Count > 0)
                {
                    var new_zone_index = CurrentLayer.Elements.Count - 1;
                    var new_zone = CurrentLayer.Elements[new_zone_index];
                    // The size is shown before the check, so even a zone that is about to be
                    // rejected reports its width and height.
                    UpdateDimensionsLabel($"W={new_zone.BoundingRectangle.Width}px, H={new_zone.BoundingRectangle.Height}px", Color.DarkOrange, true);

                    // Width and height limits of 10 pixels each go to IsValidZoneSize; a zone that
                    // fails is taken off the layer at once and the user is told to draw a larger
                    // one.
                    if (!IsValidZoneSize(new_zone.BoundingRectangle, 10, 10))
                    {
                        MireTo.LogWarningAndShowUser("Specified zone is too small and will be removed. Please draw a larger zone.", "Invalid Zone Size");
                        CurrentLayer.Elements.Remove(new_zone);
                        create_zone = false;
                    }

                    // Tool corresponds to new zone configuration type
                    if (create_zone && string.IsNullOrEmpty(new_zone.UserString))
                    {
                        // An empty UserString marks a zone that has not been configured yet. Only
                        // KFI configurations get a new zone configured here; for any other
                        // configuration type, and in Grid mode, the rectangle stays on the layer
                        // with an empty UserString.
                        if (_configurationType != TemplateConfigurationTypes.KFI_Type) return;
                        // Each mode hands the new element's index to its own configuring method,
                        // so the zone type follows the template mode that was active when the
                        // rectangle was drawn.
                        switch (_currentTemplateMode)
                        {
                            case TemplateMode_Enum.Grid_Mode:
                                return;
                            case TemplateMode_Enum.Data_Mode:
                                MireTo.DebugMessage($"Data Mode: {ObjectType_ComboBox.SelectedIndex}");
                                ConfigureNewDataZone(new_zone_index);
                                break;
                            case TemplateMode_Enum.Group_Mode:
                                MireTo.DebugMessage($"Group Mode: {ObjectType_ComboBox.SelectedIndex}");
                                ConfigureNewGroupZone(new_zone_index);
                                break;
                            case TemplateMode_Enum.Omit_Mode:
                                MireTo.DebugMessage($"Omit Mode: {ObjectType_ComboBox.SelectedIndex}");
                                ConfigureNewOmitZone(new_zone_index);
                                break;
                            case TemplateMode_Enum.Rego_Mode:
                                MireTo.DebugMessage($"Rego Mode: {ObjectType_ComboBox.SelectedIndex}");
                                ConfigureNewRegoPoint(new_zone_index);
                                break;
                            default:
                                return;
                        }
                    }
                    else if (create_zone) // existing zone
                    {
                        // A zone whose UserString is already set is an existing configured zone,
                        // so the change goes to MoveOrResizeZone instead of creating a new zone.
                        MoveOrResizeZone(new_zone);
                    }
                }
            }
            catch (Exception ex)
            {
                // Failures are only logged; the layer keeps whatever state it had reached, so a
                // removed zone stays removed.
                MireTo.DebugError(ex);
            }
        }

        /// <summary>
        /// Acts on the rectangle just dragged with the rubberband: ruler mode only reports its
        /// size, zoom mode zooms the view to it, and any other tool mode only logs the mode's name.
        /// </summary>
        private void ApplyRubberbandAction(ToolMode_Enum tool_mode)
        {
            try
            {
                // Cleared first so that every mode except the ruler leaves the label empty.
                Dimensions_Label.Text = "";

                switch (tool_mode)
                {
                    case ToolMode_Enum.Ruler_Mode:
                        Dimensions_Label.ForeColor = Color.DarkOrange;
                        Dimensions_Label.Text = $"W={Main_ImageXView.Rubberband.Dimensions.Width}px, H={Main_ImageXView.Rubberband.Dimensions.Height}px";
                        break;

                    case ToolMode_Enum.Zoom_Mode:
                        Cursor = Cursors.WaitCursor;
                        ZoomToRubberbandArea();
                        Cursor = Cursors.Default;
                        break;

                    default:
                        MireTo.DebugMessage($"{Enum.GetName(typeof(ToolMode_Enum), _currentToolMode)}");
                        break;
                }
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
        }

        private void SelectRubberbandedZones()
        {
            try
            {
                SelectZonesInArea(Main_ImageXView.Rubberband.Dimensions);
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
        }

        /// <summary>
        /// Sets Selected on every element of the current layer, so anything that does not match is
        /// deselected rather than left as it was.
        /// </summary>
        private void SelectZonesInArea(Rectangle selection_area)
        {
            try
            {
                for (int i = 0; i < CurrentLayer.Elements.Count; i++)
                {
                    // A zone is selected only when its whole bounding rectangle lies inside the
                    // area and ElementIsTargetZoneType accepts it for the current mode. With an
                    // area at (0,0) sized 100 by 100, a zone at (10,10) sized 50 by 50 qualifies,
                    // but one at (90,90) sized 20 by 20 does not, because it crosses the edge.
                    CurrentLayer.Elements[i].Selected = selection_area.Contains(CurrentLayer.Elements[i].BoundingRectangle) && ElementIsTargetZoneType(CurrentLayer.Elements[i], _currentTemplateMode);
                }
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
        }

        /// <summary>
        /// Undoes _documentRotation, either on the zone rectangles alone or on the image. Each
        /// rotation is reversed by turning the rest of the way round: 90 needs another 270 to
        /// return upright, 270 needs 90, and 180 is its own inverse.
        /// </summary>
        private void ResetDocumentRotation(bool zones_only)
        {
            // Stays Rotate_None when the document is not rotated, so in that case the zone
            // rotators are still called but with no turn.
            var post_rotation = Rotations.Rotate_None;

            MireTo.DebugMessage($"Resetting document rotation");

            if (zones_only)
            {

                switch (_documentRotation)
                {
                    case Rotations.Rotate_90:
                        post_rotation = Rotations.Rotate_270;
                        break;
                    case Rotations.Rotate_180:
                        post_rotation = Rotations.Rotate_180;
                        break;
                    case Rotations.Rotate_270:
                        post_rotation = Rotations.Rotate_90;
                        break;
                }

                // Data, group, omit and rego zones are each turned by the same inverse rotation.
                RotateDataZones(post_rotation);
                RotateGroupZones(post_rotation);
                RotateOmitZones(post_rotation);
                RotateRegoZones(post_rotation);
            }
            else // image
            {
                // _tempImageFilePath is set by RotateExternally when it makes a working copy;
                // while it holds a path, the image branch leaves the image as it is.
                if (_tempImageFilePath != "") return;

                switch (_documentRotation)
                {
                    case Rotations.Rotate_90:
                        RotateImage(Rotations.Rotate_270);
                        break;
                    case Rotations.Rotate_180:
                        RotateImage(Rotations.Rotate_180);
                        break;
                    case Rotations.Rotate_270:
                        RotateImage(Rotations.Rotate_90);
                        break;
                }
            }
        }

        #endregion

        #region Initialisation & Setup

        /// <summary>
        /// Rebuilds the annotation side from scratch, leaving one empty layer attached to the
        /// viewer's window and an empty _reorderArray, while keeping the user's scroll position and
        /// zoom.
        /// </summary>
        private void InitialiseZones()
        {
            try
            {
                // Scroll and zoom are captured before anything can reload the image and are put
                // back at the end, so re-initialising the zones does not move the view.
                var current_scroll_position = Main_ImageXView.ScrollPosition;
                var current_zoom_factor = Main_ImageXView.ZoomFactor;
                Zone_Label.Text = "";

                // The image is loaded unrotated only when the viewer has none yet; an image that
                // is already loaded, rotated or not, is kept.
                if (Main_ImageXView.Image == null)
                    LoadImageToViewer(Rotations.Rotate_None);

                // Elements are cleared from every layer before the layers themselves are removed.
                foreach (Layer layer in NotateXpress_Control.Layers)
                    layer.Elements.Clear();

                if (NotateXpress_Control.Layers.Count > 0)
                    NotateXpress_Control.Layers.Clear();

                var zone_layer = new Layer();
                {
                    try
                    {
                        // The layer is attached only when the layer list is empty and an image
                        // exists, and ClientWindow is set to the viewer's handle before the layer
                        // is added.
                        if (NotateXpress_Control.Layers.Count == 0 && Main_ImageXView.Image != null)
                        {
                            NotateXpress_Control.ClientWindow = Main_ImageXView.Handle;
                            NotateXpress_Control.Layers.Add(zone_layer);
                            NotateXpress_Control.Layers[0].Select();
                        }
                    }
                    catch (Exception ex)
                    {
                        MireTo.DebugError(ex);
                    }

                    NotateXpress_Control.Layers[NotateXpress_Control.Layers.IndexOf(zone_layer)].Select();
                }

                _reorderArray.Clear();
                UpdateControls();
                Main_ImageXView.ScrollPosition = current_scroll_position;
                Main_ImageXView.ZoomFactor = current_zoom_factor;
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
        }

        /// <summary>
        /// Loads _imageFilePath into the viewer. Rotate_None opens the file straight from disk and
        /// drops any temporary copy by clearing _tempImageFilePath. 90, 180 and 270 go to
        /// RotateExternally, which reads the page count of the image already in the viewer, so an
        /// image must be loaded before a rotation is requested.
        /// </summary>
        private void LoadImageToViewer(Rotations rotation)
        {
            var load_options = new LoadOptions();

            try
            {
                MireTo.DebugMessage($"Loading Image: {_imageFilePath}");
                // The viewer is hidden while the image is swapped and shown again in finally, even
                // when loading fails.
                Main_ImageXView.Visible = false;

                try
                {
                    MireTo.DebugMessage("Loading Image to viewer");

                    switch (rotation)
                    {
                        case Rotations.Rotate_None:
                            MireTo.DebugMessage("Setting rotation = None");
                            load_options.Rotation = RotateAngle.RotateNoneFlipNone;
                            Main_ImageXView.Image = ImageX.FromFile(ImagXpress_Control, _imageFilePath, load_options);
                            // Resolution units are set to inches after every FromFile in this
                            // code, here and in RotateExternally.
                            Main_ImageXView.Image.Resolution.Units = GraphicsUnit.Inch;
                            _tempImageFilePath = "";
                            break;
                        case Rotations.Rotate_90:
                            MireTo.DebugMessage("Setting rotation = 90");
                            RotateExternally(rotation);
                            break;
                        case Rotations.Rotate_180:
                            MireTo.DebugMessage("Setting rotation = 180");
                            RotateExternally(rotation);
                            break;
                        case Rotations.Rotate_270:
                            MireTo.DebugMessage("Setting rotation = 270");
                            RotateExternally(rotation);
                            break;
                    }
                }
                catch (ImageXException ix_ex)
                {
                    // One result code gets a message about memory and image size; every other
                    // ImageXException shows the library's own message to the user.
                    if ((int) ix_ex.Result == 1004)
                    {
                        MireTo.LogWarningAndShowUser("Unable to load the requested image, failed to allocate enough memory to display the image. Define Zones requires that colour images must be no larger than A0 at 300 dpi. If possible try reducing the template image paper size, resolution or number of colours to solve this problem.", "Memory Error");
                    }
                    else
                    {
                        MireTo.LogWarningAndShowUser($"An error occurred while loading the image:\n{ix_ex.Message}", "Load Error");
                    }
                }
                
                // The stored page is selected again after loading, and PageNumber_TextBox is
                // updated even when the load failed and the viewer has no image.
                if (Main_ImageXView.Image != null)
                    Main_ImageXView.Image.Page = _pageNumber;
                PageNumber_TextBox.Text = _pageNumber.ToString();
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
            finally
            {
                Main_ImageXView.Visible = true;
            }
        }

        // Pages are rotated independently and combined into a multi-page tiff
        private void RotateExternally(Rotations rotation)
        {
            // Two fresh temporary TIFF paths are made on each call; the pages are collected in
            // tmp_result_file, and both files are deleted at the end of a run that completes.
            string tmp_result_file = FileSystemUtil.GenerateTempFilePathInApplicationTempFolder("tif");
            string tmp_page_file = FileSystemUtil.GenerateTempFilePathInApplicationTempFolder("tif");
            var save_options = new SaveOptions();
            var load_options = new LoadOptions();

            try
            {
                // Copy the original template image to a temp location
                if (_tempImageFilePath == "")
                {
                    _tempImageFilePath = FileSystemUtil.GenerateTempFilePathInApplicationTempFolder("tif");
                    File.Copy(_imageFilePath, _tempImageFilePath, true);
                }

                // Ensure all temp files from a previous run are deleted
                if (File.Exists(tmp_result_file)) File.Delete(tmp_result_file);
                if (File.Exists(tmp_page_file)) File.Delete(tmp_page_file);

                // With multi-page saving on, each Save in the loop below writes one page into
                // tmp_result_file, so the result is built in page order from 1 to PageCount.
                save_options.Tiff.MultiPage = true;

                // Pages are numbered from 1. Every page except _pageNumber is saved as it is; for
                // _pageNumber the image is closed, reopened from the temporary copy with the
                // rotation applied while loading, and that page is saved instead.
                for (int ii = 1; ii <= Main_ImageXView.Image.PageCount; ii++)
                {
                    Main_ImageXView.Image.Page = ii;

                    if (ii == _pageNumber)
                    {
                        Main_ImageXView.Image.Save(tmp_page_file, save_options);
                        ImageUtil.CloseCurrentImage(Main_ImageXView);

                        switch (rotation)
                        {
                            case Rotations.Rotate_None:
                                MireTo.DebugMessage("Setting rotation = None");
                                load_options.Rotation = RotateAngle.RotateNoneFlipNone;
                                _tempImageFilePath = "";
                                break;
                            case Rotations.Rotate_90:
                                // Each Rotations value maps to a load-time RotateAngle: 90 turns
                                // right, 270 turns left, and 180 flips on both axes, which gives
                                // the same picture as a half turn. Any of the three marks the
                                // template as modified.
                                load_options.Rotation = RotateAngle.RotateRightFlipNone;
                                _templateImageModified = true;
                                break;
                            case Rotations.Rotate_180:
                                load_options.Rotation = RotateAngle.RotateNoneFlipXY;
                                _templateImageModified = true;
                                break;
                            case Rotations.Rotate_270:
                                load_options.Rotation = RotateAngle.RotateLeftFlipNone;
                                _templateImageModified = true;
                                break;
                        }

                        // Re-load and rotate the template image from the temp location
                        Main_ImageXView.Image = ImageX.FromFile(ImagXpress_Control, _tempImageFilePath, load_options);
                        Main_ImageXView.Image.Resolution.Units = GraphicsUnit.Inch;
                        // The same page number is selected in the rotated image before it is saved
                        // into the result.
                        Main_ImageXView.Image.Page = ii;
                        Main_ImageXView.Image.Save(tmp_result_file, save_options);
                        ImageUtil.CloseCurrentImage(Main_ImageXView);
                        // The copy is opened again without rotation so the loop can save the
                        // remaining pages unrotated; each iteration selects its own page, so the
                        // loop continues from the right place.
                        Main_ImageXView.Image = ImageX.FromFile(ImagXpress_Control, _tempImageFilePath);
                        Main_ImageXView.Image.Resolution.Units = GraphicsUnit.Inch;
                    }
                    else
                    {
                        Main_ImageXView.Image.Save(tmp_result_file, save_options);
                    }
                }

                // On success the combined TIFF overwrites the temporary copy, so a later call
                // rotates that already rotated copy rather than the original file. If the result
                // file is missing, the user is warned and the unchanged temporary copy is
                // reloaded.
                if (File.Exists(tmp_result_file))
                {
                    File.Copy(tmp_result_file, _tempImageFilePath, true);
                }
                else
                {
                    MireTo.LogWarningAndShowUser($"Error Rotating image - unable to read temp file at {tmp_result_file}. \nRestoring original image.");
                }

                // The viewer ends on the temporary copy, not on _imageFilePath, and JumpToPage
                // returns it to the page that was rotated.
                ImageUtil.CloseCurrentImage(Main_ImageXView);
                Main_ImageXView.Image = ImageX.FromFile(ImagXpress_Control, _tempImageFilePath);
                Main_ImageXView.Image.Resolution.Units = GraphicsUnit.Inch;
                JumpToPage(_pageNumber);

                File.Delete(tmp_result_file);
                File.Delete(tmp_page_file);
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
        }

        /// <summary>
        /// Switches off the annotation toolbar, puts NotateXpress into edit mode and hides a fixed
        /// set of context-menu entries. Entry 1539 is the only one whose visibility depends on
        /// state: it is shown for KFI configurations and hidden otherwise.
        /// </summary>
        private void SetupNotateXpressControl()
        {
            try
            {
                NotateXpress_Control.ToolbarDefaults.ToolbarActivated = false;
                NotateXpress_Control.InteractMode = AnnotationMode.Edit;
                NotateXpress_Control.MenuSetItemVisible(MenuType.ContextMenu, AnnotationTool.Root, 1, 0, false, false);
                NotateXpress_Control.MenuSetItemVisible(MenuType.ContextMenu, AnnotationTool.Root, 5, 0, false, false);
                NotateXpress_Control.MenuSetItemVisible(MenuType.ContextMenu, AnnotationTool.Root, 4, 0, false, false);
                NotateXpress_Control.MenuSetItemVisible(MenuType.ContextMenu, AnnotationTool.Root, 16, 0, false, false);
                NotateXpress_Control.MenuSetItemVisible(MenuType.ContextMenu, AnnotationTool.Root, 38, 0, false, false);
                NotateXpress_Control.MenuSetItemVisible(MenuType.ContextMenu, AnnotationTool.Root, 39, 0, false, false);
                NotateXpress_Control.MenuSetItemVisible(MenuType.ContextMenu, AnnotationTool.Root, 19, 0, false, false);
                NotateXpress_Control.MenuSetItemVisible(MenuType.ContextMenu, AnnotationTool.Root, 1000, 0, false, false);
                NotateXpress_Control.MenuSetItemVisible(MenuType.ContextMenu, AnnotationTool.Root, 1001, 0, false, false);
                NotateXpress_Control.MenuSetItemVisible(MenuType.ContextMenu, AnnotationTool.Root, 1536, 0, false, false);
                NotateXpress_Control.MenuSetItemVisible(MenuType.ContextMenu, AnnotationTool.Root, 1537, 0, false, false);
                NotateXpress_Control.MenuSetItemVisible(MenuType.ContextMenu, AnnotationTool.Root, 1538, 0, false, false);
                NotateXpress_Control.MenuSetItemVisible(MenuType.ContextMenu, AnnotationTool.Root, 1539, 0, _configurationType == TemplateConfigurationTypes.KFI_Type, false);
                NotateXpress_Control.MenuSetItemVisible(MenuType.ContextMenu, AnnotationTool.Root, 2176, 0, false, false);
                NotateXpress_Control.MenuSetItemVisible(MenuType.ContextMenu, AnnotationTool.Root, 1007, 0, false, false);
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
        }

        private void SetupMainImageXView()
        {
            try
            {
                Main_ImageXView.VerticalScroll.LargeChange = 50;
                Main_ImageXView.VerticalScroll.SmallChange = 50;
                Main_ImageXView.HorizontalScroll.LargeChange = 50;
                Main_ImageXView.HorizontalScroll.SmallChange = 50;
                Main_ImageXView.Antialias = true;
                Main_ImageXView.ScrollBars = ScrollBars.Both;
                Main_ImageXView.AutoResize = AutoResizeType.BestFit;
                Main_ImageXView.ZoomFactor = 0.2;
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
        }

        /// <summary>
        /// Rebuilds the saved zones as rectangle elements on the current layer from _zoneLocations,
        /// which holds zones separated by ':', each written as four comma-separated integers
        /// x1,y1,x2,y2 for two opposite corners.
        /// </summary>
        private void CreateZoneElements()
        {
            try
            {
                // Drawing is suspended and the wait cursor shown while zones are added; finally
                // restores both, even on error.
                this.SuspendDrawing();
                this.SetWaitCursor();

                // The zone layer is created first when none exists, so the added rectangles have a
                // layer to go on.
                if (NotateXpress_Control.Layers.Count == 0)
                {
                    InitialiseZones();
                }

                // An empty string and the single all-zero zone "0,0,0,0:" both mean there are no
                // saved zones, so nothing is added.
                if (!string.IsNullOrEmpty(_zoneLocations) && _zoneLocations != "0,0,0,0:") // Document has existing zone data, need to rebuild it
                {
                    // Parse each zone out of the template data
                    foreach (var zone in _zoneLocations.Split(':'))
                    {
                        // Splitting on ':' leaves an empty entry after a trailing separator, and
                        // all-zero entries stand for no zone; both are skipped.
                        if (zone != "" && zone != "0,0,0,0") // Not an empty zone
                        {
                            // Get the coordinates of the zone
                            var partitions = Int32Collection.Split(zone, true, true, new[] { ',' });
                            var apprectangle = new RectangleTool();
                            CurrentLayer.Elements.Add(apprectangle);

                            // Width and height are the corner differences, so "10,20,110,70"
                            // becomes a rectangle at (10,20) sized 100 by 50. The element is added
                            // to the layer before its bounds are set.
                            apprectangle.BoundingRectangle = new Rectangle(partitions[0], partitions[1], partitions[2] - partitions[0], partitions[3] - partitions[1]);
                            apprectangle.BackStyle = BackStyle.Transparent;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
            finally
            {
                this.ResumeDrawing();
                this.SetDefaultCursor();
            }
        }

        #endregion

        #region Toolbar Button Click
        
        /// <summary>
        /// Straightens the current image with fixed settings: a minimum correctable angle of 0.1,
        /// quality 80, minimum confidence 70, an output size that may differ from the original, and
        /// white padding for uncovered areas.
        /// </summary>
        private void DeskewImage()
        {
            try
            {
                bool deskew_success;
                var options = new ImageDeskewOptions
                {
                    MinimumCorrectableAngle = 0.1,
                    DeskewQuality = 80,
                    MaintainOriginalSize = false,
                    MinimumConfidence = 70,
                    PadColour = Color.White.ToArgb()
                };

                using (var pp = new ImageProcessor_Class(ImagXpress_Control))
                {
                    if (pp.LoadImage(Main_ImageXView.Image))
                    {
                        int confidence;
                        double angle;
                        deskew_success = pp.DeskewImage(options, out confidence, out angle);

                        // Confidence arrives as a whole number and is divided by 100 for the
                        // percent format, so 85 is shown as 85.00%; the message is logged as a
                        // warning when the deskew fails.
                        MireTo.DebugMessage($"Deskew Operation {(deskew_success ? "Succeeded" : "Failed")} (Confidence: {confidence / 100.0:0.00%} Rotation Angle: {angle:0.00})", deskew_success ? MessageSeverity.InfoNormal : MessageSeverity.WarnNormal);
                    }

                    // The viewer's Image property cannot be passed by ref, so it goes through a
                    // local, which SetImageReference sets to the image released by pp before it is
                    // put back in the viewer.
                    var tempImage = Main_ImageXView.Image;
                    ImageUtil.SetImageReference(ref tempImage, pp.ReleaseImage());
                    Main_ImageXView.Image = tempImage;
                    tempImage = null;
                    // The image swap and _templateImageModified both come after the if, so they
                    // happen whether or not LoadImage succeeded.
                    _templateImageModified = true;
                }
            }
            catch (ImagXpressException ix_ex)
            {
                // One result code is shown to the user and logged as severe; any other
                // ImagXpressException is only logged as a warning.
                if ((int) ix_ex.Result == 1007)
                {
                    MireTo.LogWarningAndShowUser("Unable to Deskew image due to memory limitations or missing image.", "Deskew Failed");
                    MireTo.DebugMessage($"Error in DeskewImage: {ix_ex.Message}", MessageSeverity.ErrorSevere);
                }
                else
                {
                    MireTo.DebugMessage($"Error in DeskewImage: {ix_ex.Message}", MessageSeverity.WarnNormal);
                }
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
        }

        /// <summary>
        /// Asks how to change the pages and acts on the index of the chosen button, in list order:
        /// 0 inserts before the current page, 1 appends, and 2 deletes the current page. Cancel, at
        /// index 3, and any other result change nothing.
        /// </summary>
        private void AddRemovePages()
        {
            using (var cmb = new CustomMessageBox_Dialog())
            {
                var buttons = new List<CustomMessageBox_Dialog.CustomMessageBoxButton>
                {
                    new CustomMessageBox_Dialog.CustomMessageBoxButton("&Insert", "Insert a page at the current position", true), 
                    new CustomMessageBox_Dialog.CustomMessageBoxButton("&Append", "Append a page to the end of the document", true), 
                    new CustomMessageBox_Dialog.CustomMessageBoxButton("&Delete", "Delete the current page", true), 
                    new CustomMessageBox_Dialog.CustomMessageBoxButton("&Cancel", "Cancel without making changes", true)
                };

                switch (cmb.ShowCustomMessageBoxDialog(_context, this, "How would you like to modify the pages in this document?", buttons, CustomMessageBox_Dialog.CustomMessageBoxIcons.Question, 0, 3, "Modify Document Pages"))
                {
                    case 0:
                        AddPages(false);
                        break;
                    case 1:
                        AddPages(true);
                        break;
                    case 2:
                        DeleteCurrentPage();
                        break;
                }
            }
        }

        /// <summary>
        /// Imports every page of a chosen PDF or TIFF into the template image file, either before
        /// the current page or after the last one, and keeps the per-page template data and field
        /// page numbers in step. Cancelling the file dialog changes nothing.
        /// </summary>
        private void AddPages(bool append_pages)
        {
            Cursor = Cursors.WaitCursor;
            UseWaitCursor = true;
            // temp_tiff_path is set only for a PDF, so finally deletes a file only when one was
            // rendered.
            string import_path, temp_tiff_path = null;

            try
            {
            using (var ofd = new OpenFileDialog())
            {
                ofd.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                ofd.Title = "Select document";
                ofd.Filter = "Documents (*.pdf; *.tif; *.tiff)|*.pdf;*.tif;*.tiff|PDF (*.pdf)|*.pdf|TIF (*.tif; *.tiff)|*.tif;*.tiff";
                ofd.FilterIndex = 1;
                ofd.Multiselect = false;

                if (ofd.ShowDialog() == DialogResult.OK)
                {
                    if (ofd.FileName.FileHasExtension(".pdf"))
                    {
                        temp_tiff_path = PathUtil.GenerateTempFilePathInTempFolder(".tif");
                        // A PDF is first rendered to a temporary TIFF using the lower and the
                        // higher of the current image's two resolutions, each rounded to a whole
                        // number with ties going to even; 299.5 and 300.5 dpi both become 300.
                        PdfUtil.RenderPdfToTiff(ofd.FileName, temp_tiff_path, (int) Math.Round(Math.Min(Main_ImageXView.Image.HorizontalResolution, Main_ImageXView.Image.VerticalResolution), MidpointRounding.ToEven), (int) Math.Round(Math.Max(Main_ImageXView.Image.HorizontalResolution, Main_ImageXView.Image.VerticalResolution), MidpointRounding.ToEven), PdfImportColourTypes.AutoDetect, _progressManager, this, out _);
                        import_path = temp_tiff_path;
                    }
                    else
                    {
                        import_path = ofd.FileName;
                    }

                    // The page count is read from the file actually imported, so for a PDF it is
                    // the page count of the rendered TIFF.
                    int import_page_count = ImageX.NumPages(ImagXpress_Control, import_path);

                    if (append_pages)
                    {
                        MireTo.DebugMessage($"Appending {import_page_count} pages to template image");
                        // Appending inserts at PageCount + 1, after the last page: with 4 pages
                        // and 2 imported, the new pages become 5 and 6. Pages are written into the
                        // file named by the viewer's image, which is the temporary copy after
                        // RotateExternally has run.
                        ImageX.InsertPages(ImagXpress_Control, import_path, 1, import_page_count, Main_ImageXView.Image.Filename, Main_ImageXView.Image.PageCount + 1);
                        // One default entry is added per imported page, so TemplatePages grows by
                        // the same number of pages as the image.
                        _kfi.TemplatePages.AddRange(Enumerable.Range(1, import_page_count).Select(_ => KfiTemplatePage.Default()));
                    }
                    else
                    {
                        MireTo.DebugMessage($"Inserting {import_page_count} pages into template image before page {_pageNumber}");
                        ImageX.InsertPages(ImagXpress_Control, import_path, 1, import_page_count, Main_ImageXView.Image.Filename, _pageNumber);
                        // TemplatePages is indexed from 0 while pages start at 1, hence
                        // _pageNumber - 1. With page 3 current and 2 pages imported, the new pages
                        // become 3 and 4, their entries go in at index 2, and fields from page 3
                        // onward move up by 2 through ShiftAllElementsToPage(3, 5, true).
                        _kfi.TemplatePages.InsertRange(_pageNumber - 1, Enumerable.Range(1, import_page_count).Select(_ => KfiTemplatePage.Default()));
                        ShiftAllElementsToPage(_pageNumber, _pageNumber + import_page_count, true);
                    }

                    _templateImageModified = true;
                    _promptToSaveTemplate = false;
                    // The template mode is saved before JumpToPage and UpdateControls and
                    // reapplied afterwards, so the user stays in the same mode.
                    var current_mode = _currentTemplateMode;
                    JumpToPage(_pageNumber);
                    UpdateControls();
                    ChangeTemplateMode(current_mode);

                    UseWaitCursor = false;
                    Cursor = Cursors.Default;
                }
            }
            }
            finally
            {
                UseWaitCursor = false;
                Cursor = Cursors.Default;
                if (temp_tiff_path != null) File.Delete(temp_tiff_path);
            }
        }

        /// <summary>
        /// Groups are shifted before fields; ShiftFieldsToPage skips fields that belong to an OMR
        /// group and leaves those to ShiftGroupsToPage.
        /// </summary>
        private void ShiftAllElementsToPage(int from_page, int to_page, bool knock_on)
        {
            ShiftGroupsToPage(from_page, to_page, knock_on);
            ShiftFieldsToPage(from_page, to_page, knock_on);
        }

        /// <summary>
        /// Moves fields between pages by changing ZonePageNumber, skipping group members. Without
        /// knock_on, only fields on from_page go to to_page. With knock_on and from_page below
        /// to_page, later fields also move up by the difference; with from_page above to_page,
        /// fields on from_page go to to_page and every later page moves down by one.
        /// </summary>
        private void ShiftFieldsToPage(int from_page, int to_page, bool knock_on)
        {
            // The query is lazy, so each Contains call below rebuilds the indexes from the current
            // groups.
            var group_members = GetGroupMemberIndexes();

            if (knock_on)
            {
                // Increase the page number of fields on pages after from_page by the page difference
                if (from_page < to_page)
                {
                    // Walk the pages from the highest down so that each field is moved only once.
                    // Walking upward would move a field to a later page and then move it again
                    // when that page is visited.
                    for (int page = Main_ImageXView.Image.PageCount; page > from_page; page--)
                    {
                        for (int field = 0; field < _kfi.Fields.Count; field++)
                        {
                            if (!group_members.Contains(field) && _kfi.Fields[field].ZonePageNumber == page)
                            {
                                // With from_page 3 and to_page 5 the difference is 2: fields on
                                // pages 6, 5 and 4 go to 8, 7 and 6 in that order, and page 3
                                // itself is excluded by the loop bound.
                                _kfi.Fields[field].ZonePageNumber = page + (to_page - from_page);
                            }
                        }
                    }
                    // Fields on from_page are moved last, after the later pages have made room;
                    // moving them first would put them on to_page, where the loop above would
                    // shift them again.
                    ShiftFieldsToPage(from_page, to_page, false);
                }
                // Decrement the page number of fields on pages after from_page
                else if (from_page > to_page)
                {
                    // Fields on from_page move to to_page first; if the later pages were shifted
                    // down first, fields from from_page + 1 would land on from_page and then be
                    // moved again to to_page.
                    ShiftFieldsToPage(from_page, to_page, false);

                    if (Main_ImageXView.Image.PageCount > from_page)
                    {
                        // Later pages move down by exactly one, whatever the distance between
                        // from_page and to_page. Walking upward is correct here: from 4 to 3,
                        // fields on page 5 go to 4 and page 6 to 5, and a moved field is never
                        // revisited because the loop has already passed its new page.
                        for (int page = from_page + 1; page <= Main_ImageXView.Image.PageCount; page++)
                        {
                            for (int field = 0; field < _kfi.Fields.Count; field++)
                            {
                                if (!group_members.Contains(field) && _kfi.Fields[field].ZonePageNumber == page)
                                {
                                    _kfi.Fields[field].ZonePageNumber = page - 1;
                                }
                            }
                        }
                    }
                }
            }
            else
            {
                // Change field to be on to_page
                for (int field = 0; field < _kfi.Fields.Count; field++)
                {
                    if (!group_members.Contains(field) && _kfi.Fields[field].ZonePageNumber == from_page)
                    {
                        _kfi.Fields[field].ZonePageNumber = to_page;
                    }
                }
            }
        }

        private IEnumerable<int> GetGroupMemberIndexes()
        {
            // Group members are counted from 1 while fields are indexed from 0, so member 1 is
            // field index 0; null members are dropped.
            return _kfi.OmrGroups.SelectMany(group => group.Members.NonNull().Select(member => member - 1));
        }

        #endregion

    }
}
