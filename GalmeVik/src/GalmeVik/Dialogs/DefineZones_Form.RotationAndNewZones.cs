/*
 * Handles the page-level edits of the zone-definition dialog: moving OMR groups and their member
 * fields between pages, rotating the current page along with its zones, opening the OMR and group
 * settings dialogs, copying moved or resized annotation rectangles back into _kfi, and creating
 * registration points, omit zones, groups and grid-laid OMR fields. All of it works on the shared
 * _kfi template model, the 1-based _pageNumber, the annotation CurrentLayer and the image in
 * Main_ImageXView. Annotation elements are tied to model entries through UserString keys made of a
 * letter (Z, G, O or R) and a 1-based position. New fields and groups are inserted so each list
 * stays grouped by page. Most edits end with RedrawZones so the annotations are rebuilt from the
 * model.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Drarivan.ImagXpressSdk;
using Drarivan.NotateXpressSdk;
using PriraTor.Models;
using GalmeVik.Common;
using GalmeVik.Imaging;
using GalmeVik.ProcessingInfo;
using GalmeVik.Recognition;
using PriraTor.Settings.Models.Extensions;

namespace GalmeVik.Dialogs
{
	public partial class DefineZones_Form : OIForm, IMoveZones
	{
		/// <summary>
		/// With knock_on, every group after from_page moves along by the page difference to make
		/// room, and each member field's page moves with its group.
		/// </summary>
		private void ShiftGroupsToPage(int from_page, int to_page, bool knock_on)
		{
			int i;
			if (knock_on)
			{
				// Forward move, e.g. from_page 2 to to_page 4 in a 5-page image: groups on pages
				// 5, 4 and 3 go to 7, 6 and 5, then the recursive call without knock_on moves page
				// 2's groups to 4.
				if (from_page < to_page)
				{
					// Counts down from the last page so a group already moved to a later page is
					// not met again and moved a second time.
					for (int x = Main_ImageXView.Image.PageCount; x > from_page; x--)
					{
						for (i = 0; i < _kfi.OmrGroups.Count; i++)
						{
							if (_kfi.OmrGroups[i].GroupZonePageNumber == x)
							{
								_kfi.OmrGroups[i].GroupZonePageNumber = x + (to_page - from_page);
								foreach (int member in _kfi.OmrGroups[i].Members)
								{
									// Members hold 1-based field numbers, so one is subtracted to
									// index _kfi.Fields.
									int index = member - 1;
									_kfi.Fields[index].ZonePageNumber = x + (to_page - from_page);
								}
							}
						}
					}
					ShiftGroupsToPage(from_page, to_page, false);
				}
				else if (from_page > to_page)
				{
					// Backward move: groups on from_page go to to_page first, then each group on a
					// later page moves down by exactly one page, e.g. from 4 to 2 in 6 pages gives
					// 4 → 2, then 5 → 4 and 6 → 5.
					ShiftGroupsToPage(from_page, to_page, false);
					if (Main_ImageXView.Image.PageCount > from_page)
					{
						// Counts up, so a group moved to x - 1 lands on a page the loop has
						// already passed and is not moved again.
						for (int x = from_page + 1; x <= Main_ImageXView.Image.PageCount; x++)
						{
							for (i = 0; i < _kfi.OmrGroups.Count; i++)
							{
								if (_kfi.OmrGroups[i].GroupZonePageNumber == x)
								{
									_kfi.OmrGroups[i].GroupZonePageNumber = x - 1;
									foreach (int member in _kfi.OmrGroups[i].Members)
									{
										int index = member - 1;
										_kfi.Fields[index].ZonePageNumber = x - 1;
									}
								}
							}
						}
					}
				}
			}
			else
			{
				// Without knock_on only groups sitting exactly on from_page move; groups on every
				// other page keep their numbers.
				for (i = 0; i < _kfi.OmrGroups.Count; i++)
				{
					if (_kfi.OmrGroups[i].GroupZonePageNumber == from_page)
					{
						_kfi.OmrGroups[i].GroupZonePageNumber = to_page;
						foreach (int member in _kfi.OmrGroups[i].Members)
						{
							int index = member - 1;
							_kfi.Fields[index].ZonePageNumber = to_page;
						}
					}
				}
			}
		}

		/// <summary>
		/// Passes each group index whose GroupZonePageNumber matches page_number to RemoveGroup;
		/// the loop condition reads OmrGroups.Count afresh on every pass.
		/// </summary>
		private void RemoveGroupFromPage(int page_number)
		{
			int group_index = 0;
			while (group_index < _kfi.OmrGroups.Count)
			{
				if (_kfi.OmrGroups[group_index].GroupZonePageNumber == page_number)
					RemoveGroup(group_index);
				group_index++;
			}
		}

		private void RotateImage(Rotations rotation)
		{
			Processor image_processor = null;

			try
			{
				this.Cursor = Cursors.WaitCursor;
				UpdateControls();

				// The warning is shown once per form instance: after the first Yes the flag
				// short-circuits the check. Declining changes nothing, but the finally block still
				// restores the controls and cursor.
				if (_haveWarnedAboutRotating || MessageBox.Show("You have asked to rotate this template page.\nIf you proceed, you will have to retest any existing registration points,\n and realign any existing data zones and group zones.  \n\nDo you still want to rotate the template page?", "Rotation", MessageBoxButtons.YesNo) == DialogResult.Yes)
				{
					_haveWarnedAboutRotating = true;

					try
					{
						image_processor = new Processor(ImagXpress_Control, Main_ImageXView.Image);

						// The zone rectangles are rotated before the image, so the page size they
						// read from the viewer's image data is still the unrotated one.
						RotateDataZones(rotation);
						RotateGroupZones(rotation);
						RotateOmitZones(rotation);
						RotateRegoZones(rotation);

						// The processor is given the opposite angle to the enum name (Rotate_90
						// passes 270, Rotate_270 passes 90); Rotate_None matches no case and
						// leaves the image alone.
						switch (rotation)
						{
							case Rotations.Rotate_90:
								image_processor.Rotate(270);
								break;
							case Rotations.Rotate_180:
								image_processor.Rotate(180);
								break;
							case Rotations.Rotate_270:
								image_processor.Rotate(90);
								break;
						}
					}
					catch (Exception ex)
					{
						// If the processor throws, the image is reloaded through LoadImageToViewer
						// with the same rotation instead; any zones rotated before the exception
						// stay rotated.
						MireTo.DebugMessage("Simple Rotation failed, trying Advanced rotation.", MessageSeverity.WarnNormal);
						MireTo.DebugMessage(string.Format("Rotation Error: {0}.", ex.Message), MessageSeverity.ErrorSevere);
						LoadImageToViewer(rotation);
					}

					// Runs on both the processor path and the fallback path, so the stored
					// document rotation, the redrawn zones and the modified flag follow every
					// confirmed rotation.
					UpdateDocumentRotation(rotation);
					RedrawZones(_currentTemplateMode, true);

					_templateImageModified = true;
				}
			} catch (Exception ex)
			{
				MireTo.DebugError(ex);
			}  finally
			{
				if (image_processor != null) image_processor.Dispose();
				UpdateControls();
				this.Cursor = Cursors.Default;
			}
		}

		/// <summary>
		/// page_size is the size before rotation. For Rotate_90 a point (x, y) goes to (H - y, x).
		/// Example: on a 1000 x 2000 page, rectangle (100, 200, 50, 30) becomes (1770, 100, 30, 50)
		/// for Rotate_90, (850, 1770, 50, 30) for Rotate_180 and (200, 850, 30, 50) for Rotate_270.
		/// </summary>
		private Rectangle RotateRectangleAroundPage(Size page_size, Rectangle rectangle, Rotations rotation)
		{
			switch (rotation)
			{
				case Rotations.Rotate_90:
					return new Rectangle(page_size.Height - rectangle.Y - rectangle.Height, rectangle.X, rectangle.Height, rectangle.Width);
				case Rotations.Rotate_180:
					return new Rectangle(page_size.Width - rectangle.X - rectangle.Width, page_size.Height - rectangle.Y - rectangle.Height, rectangle.Width, rectangle.Height);
				case Rotations.Rotate_270:
					return new Rectangle(rectangle.Y, page_size.Width - rectangle.X - rectangle.Width, rectangle.Height, rectangle.Width);
				default:
					return rectangle;
			}
		}

		/// <summary>
		/// This and the next three helpers rotate only the zones on the current page, each one
		/// taking the page size from the viewer's current image data.
		/// </summary>
		private void RotateDataZones(Rotations rotation)
		{
			var fields = GetFieldsFromPage(_pageNumber);
			foreach (var field in fields)
				field.Rectangle = RotateRectangleAroundPage(new Size(Main_ImageXView.Image.ImageXData.Width, Main_ImageXView.Image.ImageXData.Height), field.Rectangle, rotation);
		}

		private void RotateGroupZones(Rotations rotation)
		{
			var groups = GetGroupsFromPage(_pageNumber);
			foreach (var group in groups)
				group.Rectangle = RotateRectangleAroundPage(new Size(Main_ImageXView.Image.ImageXData.Width, Main_ImageXView.Image.ImageXData.Height), group.Rectangle, rotation);
		}

		private void RotateOmitZones(Rotations rotation)
		{
			var omitZones = GetOmitZonesFromPage(_pageNumber);
			foreach (var omitZone in omitZones)
				omitZone.Rectangle = RotateRectangleAroundPage(new Size(Main_ImageXView.Image.ImageXData.Width, Main_ImageXView.Image.ImageXData.Height), omitZone.Rectangle, rotation);
		}

		private void RotateRegoZones(Rotations rotation)
		{
			var regoZones = GetRegoPointsFromPage(_pageNumber);
			foreach (var regoZone in regoZones)
				regoZone.Rectangle = RotateRectangleAroundPage(new Size(Main_ImageXView.Image.ImageXData.Width, Main_ImageXView.Image.ImageXData.Height), regoZone.Rectangle, rotation);
		}

		private void AdjustOMRZones()
		{
			List<int> selected_omrs = new List<int>();

			try
			{
				this.Cursor = Cursors.WaitCursor;

				ChangeMode(ToolMode_Enum.AdjustOMR_Mode);

				List<int> zones_on_page = new List<int>();
				bool current_page_only = true;

				// The page prompt appears only when nothing is selected and the image has more
				// than one page; a single-page image keeps current_page_only true. A cancelled
				// prompt returns early, and the finally block still restores Select_Mode.
				if ((SelectedElementCount == 0) && (Main_ImageXView.Image.PageCount > 1))
				{
					// User hasn't selected a zone, ask if current page or all pages
					switch (CustomMessageBox_Dialog.ShowBasic(_context, this, "Adjust OMR zones on which pages?", "C&urrent", "&All Pages", "&Cancel", CustomMessageBox_Dialog.CustomMessageBoxIcons.Question, 2, ""))
					{
						case 0:
							current_page_only = true;
							break;
						case 1:
							current_page_only = false;
							break;
						default:
							MireTo.DebugMessage("Adjust OMR Zones cancelled by user", MessageSeverity.WarnNormal);
							return;
					}
				}

				// Collects the Index of each recognised-OMR field, limited to the current page
				// unless All Pages was chosen. Selected elements are matched against this list.
				zones_on_page = _kfi.Fields.Where(f => f.RecognitionType == RecognitionTypes.RecognisedOMR)
					.Where(f => !current_page_only ||
							               (current_page_only && f.ZonePageNumber == _pageNumber)
					).Select(i => i.Index).ToList();

				if (SelectedElementCount > 0)
				{
					// User has selected one or more zones
					// Make a list of selected zone indexes
					if (_currentTemplateMode == TemplateMode_Enum.Data_Mode)
					{
						// In data mode a selected element counts only if its zone ID is one of the
						// OMR fields collected above.
						for (int z = 0; z < CurrentLayer.Elements.Count; z++)
						{
							Element element = CurrentLayer.Elements[z];
							string zone_key = element.UserString;
							int zone_id = GetZoneIDFromZoneText(zone_key);

							if (element.Selected && zones_on_page.Contains(zone_id))
								selected_omrs.Add(zone_id);
						}
					}
					else
					{
						for (int z = 0; z < CurrentLayer.Elements.Count; z++)
						{
							Element element = CurrentLayer.Elements[z];
							string zone_key = element.UserString;
							int zone_id = GetZoneIDFromZoneText(zone_key);

							if (element.Selected)
							{
								// Group keys are "G" plus a 1-based group number, e.g. "G3" gives
								// group index 2. An unparsable number converts to 0, so the index
								// becomes -1 and is skipped. Member numbers are turned into
								// 0-based field indexes and added without the page filter.
								if (zone_key.StartsWith("G"))
								{
									// This is a group, add children to list
									int group_index = CommonFunctions.ForceConvertToInt32(zone_key.Substring(1, zone_key.Length - 1), 0) - 1;
									if (group_index >= 0)
										selected_omrs.AddRange(_kfi.OmrGroups[group_index].Members.Select(member => member - 1));
								}
								else if (element.Selected && zones_on_page.Contains(zone_id))
									selected_omrs.Add(zone_id);
							}
						}
					}
				}
				else
					selected_omrs = zones_on_page;

				// With no selection, every OMR zone in the chosen page scope is passed on. The
				// list goes by ref, so the settings form can replace it.
				if (selected_omrs != null && selected_omrs.Any())
				{
					using (OMRSettings_Form form = new OMRSettings_Form())
					{
						// Zones are redrawn only when the settings form returns OK.
						if (form.ShowDialog(_replaceSettings, _context, this, _kfi, ref selected_omrs, _imageFilePath) == DialogResult.OK)
							RedrawZones(_currentTemplateMode, true);
					}
				}
				else
					MireTo.LogWarningAndShowUser("There are no OMR zones selected to adjust.", "No OMR Zones");
			}
			catch (Exception ex)
			{ 
				MireTo.DebugError(ex);
			}
			finally
			{
				ChangeMode(ToolMode_Enum.Select_Mode);
				this.Cursor = Cursors.Default;
			}
		}

		private void AdjustGroupZones()
		{
			this.Cursor = Cursors.WaitCursor;
			ChangeMode(ToolMode_Enum.AdjustGroup_Mode);

			try
			{
				// The count covers the groups on every page, not just the current one.
				int total_groups = _kfi.OmrGroups.Count;

				if (total_groups > 0)
				{
					using (GroupSettings_Form form = new GroupSettings_Form())
					{
						form.ShowDialog(_context, this, _kfi, total_groups);
					}
				} 
				else MireTo.LogWarningAndShowUser("There are no Group zones for this page", "No Groups Found");
			} catch (Exception ex)
			{ 
				MireTo.DebugError(ex);
			}

			// Runs after the catch block, which swallows exceptions, so the mode and cursor are
			// restored even when the dialog throws.
			ChangeMode(ToolMode_Enum.Select_Mode);
			this.Cursor = Cursors.Default;
		}

		private void ModifyZone()
		{
			ChangeMode(ToolMode_Enum.Modify_Mode);
			// Shows properties for the first selected element's key, or passes null when nothing
			// is selected.
			DisplayPropertiesPanel(FirstSelectedElement?.UserString);
			ChangeMode(ToolMode_Enum.Select_Mode);
		}

		private int GetRegoPointCount(int page_number)
		{
			// page_number is 1-based; 0 sums the registration points of all template pages.
			if (page_number == 0)
			{
				// Get total rego points for whole document
				// 0 = all pages combined
				return _kfi.TemplatePages.Sum(page => page.RegistrationPoints.Count);
			}
			else
			{
				// Get total rego points for current page only
				return _kfi.TemplatePages[page_number - 1].RegistrationPoints.Count;
			}
		}

		private int GetGroupZonesCount(int page_number)
		{
			// Same convention: 0 means every group in the document; otherwise only groups whose
			// page matches.
			if (page_number == 0)
				// Get total group zones for whole document, 0 = all pages combined
				return _kfi.OmrGroups.Count;
			else
				return _kfi.OmrGroups.Count(group => group.GroupZonePageNumber == page_number);
		}

		private void MoveOrResizeZone(Element element)
		{
			// Only KFI templates copy edits back into the model; other configuration types leave
			// the element's new bounds unsaved.
			if (_configurationType == TemplateConfigurationTypes.KFI_Type)
			{
				int index;
				Rectangle rectangle = element.BoundingRectangle;
				string zone_key = element.UserString;

				switch (ZoneKeyToZoneType(zone_key))
				{
					case ZoneType.Data_Zone:
						// Strips the prefix letter and converts the 1-based number, e.g. "Z12"
						// updates Fields[11] and the label reads "12. name". A key that does not
						// parse throws from int.Parse.
						index = int.Parse(zone_key.Replace("Z", "")) - 1;
						KfiField kfield = _kfi.Fields[index];
						kfield.Rectangle = rectangle;
						Zone_Label.ForeColor = DATA_COLOUR;
						Zone_Label.Text = $"{index + 1}. {kfield.Name}";
						break;
					case ZoneType.Group_Zone:
						index = int.Parse(zone_key.Replace("G", "")) - 1;
						// When SaveGroupMembers reports success for the new rectangle, the group
						// dialog opens; otherwise the group's element is deleted and the label
						// cleared.
						if (SaveGroupMembers(_pageNumber, index, rectangle))
						{
							using (KFI_OMRGroup_Form form = new KFI_OMRGroup_Form())
							{
								form.ShowDialog(_context, this, _kfi, index);
							}
							Zone_Label.ForeColor = Color.Black;
							Zone_Label.Text = $"{index + 1}. {_kfi.OmrGroups[index].GetNameOrDefault(index, _kfi)}";
						}
						else
						{
							MireTo.LogWarningAndShowUser("No fields were found in this group area. Removing group.", "Removing group");
							DeleteKFIZone(element as RectangleTool, false);
							Zone_Label.Text = "";
						}
						break;
					case ZoneType.Omit_Zone:
						index = int.Parse(zone_key.Replace("O", "")) - 1;
						// Omit zones and registration points are numbered per page, so the index
						// is taken within the current page's list.
						int page_index = _pageNumber - 1;
						_kfi.TemplatePages[page_index].OmitZones[index].Rectangle = rectangle;
						Zone_Label.ForeColor = OMIT_COLOUR;
                        Zone_Label.Text = $"{index + 1}. Omit Region";
						break;
					case ZoneType.Rego_Point:
						index = int.Parse(zone_key.Replace("R", "")) - 1;
						int page_index2 = _pageNumber - 1;
						_kfi.TemplatePages[page_index2].RegistrationPoints[index].Rectangle = rectangle;
						Zone_Label.ForeColor = REGO_COLOUR;
                        Zone_Label.Text = $"{index + 1}. Rego Point";
						break;
				}
			}
		}

		private void ConfigureNewRegoPoint(int element_index)
		{
			// The new element is recoloured and made transparent before the dialog opens, so it
			// shows as a registration point even if the user cancels.
			RectangleTool new_rect = (RectangleTool)CurrentLayer.Elements[element_index];
			new_rect.PenColor = REGO_COLOUR;
			new_rect.BackStyle = BackStyle.Transparent;

			KfiTemplatePage kfi_page = _kfi.TemplatePages[_pageNumber - 1];
			// The page is switched to registration-point alignment before the dialog, and this is
			// not undone on cancel.
			kfi_page.TemplateAlignmentType = TemplateAlignmentTypes.RegoPointAligned;

			using (KFI_RegoPoint_Form form = new KFI_RegoPoint_Form())
			{
				int rego_match_score = 0;

				MireTo.DebugMessage("Showing KFI Rego Point Form", MessageSeverity.WarnNormal);

				// Create the Rego Point Zone, initially with the default search area
				ImageUtil.CloseCurrentImage(Main_ImageXView);

				// The point is added to the page list before the dialog, so the form receives it
				// along with its index; cancelling removes it again.
				KfiPoint new_rego_point = KfiPoint.Default();
				new_rego_point.Rectangle = new_rect.BoundingRectangle;
				kfi_page.RegistrationPoints.Add(new_rego_point);
				int new_rego_point_index = kfi_page.RegistrationPoints.Count - 1;

				if (form.ShowDialog(this, _pageNumber, _kfi, kfi_page, new_rego_point, new_rego_point_index, _context, _progressManager, _replaceSettings, _debugImageFilePath, false, ref rego_match_score) == DialogResult.OK)
				{
					// Add a new Rego Point
					int new_rego_number = kfi_page.RegistrationPoints.Count;
					// The key is "R" plus the list count, which is the new point's 1-based
					// position, e.g. the third point gets "R3" and MoveOrResizeZone maps it back
					// to index 2.
					string new_zone_id = string.Format("R{0}", new_rego_number);

					new_rect.UserString = new_zone_id;
					Zone_Label.ForeColor = REGO_COLOUR;
					Zone_Label.Text = $"{new_rego_number}. Rego Point";
				}
				else
				{
					kfi_page.RegistrationPoints.Remove(new_rego_point);
					MireTo.DebugMessage("Registration point creation has been cancelled", MessageSeverity.InfoNormal);
				}

				// The viewer image closed before the dialog is reloaded unrotated and the zones
				// redrawn; the scroll position is saved first and put back afterwards.
				Point new_scroll_position = Main_ImageXView.ScrollPosition;
				LoadImageToViewer(Rotations.Rotate_None);
				RedrawZones(_currentTemplateMode, true);
				Main_ImageXView.ScrollPosition = new_scroll_position;
			}
		}

		private void ConfigureNewOmitZone(int element_index)
		{
			MireTo.DebugMessage("Adding Omit Zone", MessageSeverity.WarnNormal);

			RectangleTool new_rect = (RectangleTool)CurrentLayer.Elements[element_index];
			new_rect.PenColor = OMIT_COLOUR;
			new_rect.BackStyle = BackStyle.Transparent;

			OmitZone new_omit_zone = OmitZone.Default();
			new_omit_zone.Rectangle = new_rect.BoundingRectangle;

			KfiTemplatePage kfi_page = _kfi.TemplatePages[_pageNumber - 1];
			kfi_page.OmitZones.Add(new_omit_zone);

			// As with registration points, the key is "O" plus the new list count, i.e. the zone's
			// 1-based position on this page.
			string new_zone_id = string.Format("O{0}", kfi_page.OmitZones.Count);
			new_rect.UserString = new_zone_id;
			Zone_Label.ForeColor = OMIT_COLOUR;
            Zone_Label.Text = $"{kfi_page.OmitZones.Count}. Omit Region";
		}

		private OmrBoxResult[] FindOmrBoxesInZone(int page_number, Rectangle zone_rectangle)
		{
			OmrBoxResult[] omr_boxes = null;
			ImageX image = null;

			try
            {
				using (ImageProcessor_Class image_processor = new ImageProcessor_Class(ImagXpress_Control))
				{
					MireTo.DebugMessage("Loading image for OMR box detection", MessageSeverity.WarnNormal);
					// Loads the current page from CurrentImagePath; the page_number argument is
					// used only when applying omit zones.
					if (image_processor.LoadImage(CurrentImagePath, _pageNumber))
					{
						ImageLineRemovalOptions line_removal_options = default(ImageLineRemovalOptions);
						line_removal_options.MinimumAspectRatio = 10;
						line_removal_options.MaximumThickness = 20;
						line_removal_options.MaximumGap = 1;
						// Lines are removed only if they span at least 90% of the zone, e.g. a 200
						// x 40 zone gives minimum lengths of 180 and 36 and a character repair
						// size of 180.
						line_removal_options.MinimumHorizontalLength = (int)(zone_rectangle.Width * 0.9);
						line_removal_options.MinimumVerticalLength = (int)(zone_rectangle.Height * 0.9);
						line_removal_options.CharacterRepairSize = line_removal_options.MinimumHorizontalLength;

						using (DocumentKfiPage document_page = new DocumentKfiPage(-1))
						{
							MireTo.DebugMessage("Enhancing image for detection", MessageSeverity.WarnNormal);
							// Omit zones are applied first, then the image is binarised and lines
							// are removed, before detection runs on the transferred ImageX.
							FieldImageUtil.ApplyTemplateOmitZones(image_processor, _kfi, page_number, zone_rectangle, document_page, false);
						}
						image_processor.BinariseImage(ImageProcessor_Class.CreateDefaultBinariseOptions());
						image_processor.RemoveLinesFromImage(line_removal_options);

						// The image is released in the finally block, so it is disposed whether
						// detection succeeds or throws.
						image_processor.TransferTo(ref image);
						MireTo.DebugMessage("Starting FindOmrBoxesUsingIcr", MessageSeverity.WarnNormal);
						omr_boxes = OmrRecognition.FindOmrBoxes(image.ToHdib(true), zone_rectangle);
					}
				} 
			}
			catch (Exception ex)
			{
				MireTo.DebugError(ex);
			}
			finally
			{
				ImageUtil.DisposeImage(ref image);
			}
			
			// Returns null if the image fails to load or any step throws.
			return omr_boxes;
		}

		/// <summary>
		/// Materialised with ToList, so the callers' Any and Select work on one fixed set of
		/// current-page fields.
		/// </summary>
		private IEnumerable<KfiField> GetFieldsAtLocation(Rectangle location_dimensions) =>
			GetFieldsFromPage(_pageNumber).Where(f => FieldIsWithinGroupZoneArea(f, location_dimensions)).ToList();

		private int CreateSimpleGroup(Rectangle group_dimensions, IEnumerable<KfiField> group_members)
		{
			KfiOmrGroup group = KfiOmrGroup.Default();
			group.Rectangle = group_dimensions;
			group.GroupZonePageNumber = _pageNumber;
			// Group members are stored as 1-based field numbers, so each 0-based field Index is
			// raised by one.
			group.Members = group_members.Select(field => field.Index + 1).ToList();
			return InsertGroupOnPage(group);
		}

		private int InsertFieldOnPage(KfiField new_field)
		{
			// Keeps fields ordered by page: the new field goes after the last field on its page
			// and before the first field on a higher page.
			int location = _kfi.Fields.Count;
			for (int j = 0; j < _kfi.Fields.Count; j++)
			{
				KfiField field = _kfi.Fields[j];

				// This field is on a higher page index to the one we are inserting, so add it before it
				if (field.ZonePageNumber > new_field.ZonePageNumber)
				{
					// Example with field pages [1, 1, 2, 3] and a new page-2 field: location
					// becomes 3 after the page-2 field, and page 3 at j = 3 inserts it at 3.
					// Math.Min handles the case where no same-page field came first: location is
					// still Count, so j is used.
					location = Math.Min(location, j);
					_kfi.AddField(new_field, location);
					return location;
				}
				if (field.ZonePageNumber == new_field.ZonePageNumber)
					location = j + 1;
			}

			// Insert to the end of this page list
			_kfi.AddField(new_field, location);
			// When no higher page exists the field is appended after its page's last field, and
			// new_field.Index is returned rather than location.
			return new_field.Index;
		}

		private int InsertGroupOnPage(KfiOmrGroup new_group)
		{
			// Same page-ordered insertion as InsertFieldOnPage, applied to the group list; both
			// paths return the insert position.
			int location = _kfi.OmrGroups.Count;
			for (int j = 0; j < _kfi.OmrGroups.Count; j++)
			{
				KfiOmrGroup group = _kfi.OmrGroups[j];

				// This group is on a higher page index to the one we are inserting, so add it before it
				if (group.GroupZonePageNumber > new_group.GroupZonePageNumber)
				{
					location = Math.Min(location, j);
					_kfi.InsertGroup(new_group, location);
					return location;
				}
				if (group.GroupZonePageNumber == new_group.GroupZonePageNumber)
					location = j + 1;
			}

			// Insert to the end of this page list
			_kfi.InsertGroup(new_group, location);
			return location;
		}

		private void ConfigureNewGroupZone(int element_index)
		{
			// A box that holds fields and overlaps no existing group's rectangle, checked on any
			// page, becomes a group at once. Otherwise the row and column dialog decides how OMR
			// zones are created.
			Rectangle new_group_bounds = CurrentLayer.Elements[element_index].BoundingRectangle;
			IEnumerable<KfiField> members = GetFieldsAtLocation(new_group_bounds);

			// Instead of opening the define group modal, we can now just automatically create a group
			// if someone has drawn a box around a field that is not part of an existing group
			if (members.Any() &&
				!_kfi.OmrGroups.Any(group => group.Rectangle.IntersectsWith(new_group_bounds)))
			{
				CreateSimpleGroup(new_group_bounds, members);
			}
			else
			{
	        	MireTo.DebugMessage("Showing Define OMR Group Zones form", MessageSeverity.WarnNormal);
				DialogResult result = DialogResult.Cancel;

				int group_rows = 0;
				int group_columns = 0;
				bool auto_detect_boundaries = false;

				using (DefineOMRGroupZones_Form form = new DefineOMRGroupZones_Form())
				{
					result = form.ShowDefineOMRGroupZonesForm(_context, _kfi, this, out group_rows, out group_columns, out auto_detect_boundaries);
				}
				MireTo.DebugMessage("Closed Define OMR Group Zones form", MessageSeverity.WarnNormal);

				UpdateDimensionsLabel("Creating OMR Zones...", Color.Black);

				// Cancelling the dialog creates nothing, but the redraw and label reset below
				// still run.
				if (result == DialogResult.OK)
				{
					if (auto_detect_boundaries)
						AutoCreateOMRGroupsAtLocation(new_group_bounds, group_columns, group_rows);
					else
						ManualCreateOMRGroupsAtLocation(new_group_bounds, group_columns, group_rows);
				}
			}

			RedrawZones(_currentTemplateMode, true);
			UpdateDimensionsLabel("", Color.Black);
		}

		private void ManualCreateOMRGroupsAtLocation(Rectangle group_area, int group_columns, int group_rows)
		{
			try
			{
				this.UseWaitCursor = true;
				this.Cursor = Cursors.WaitCursor;

				int default_omr_width = UserSettings.DefaultOmrBoxWidth;
				int default_omr_height = UserSettings.DefaultOmrBoxHeight;

				// Row layouts fill the grid row by row; the else branch fills it column by column.
				// Both produce the same cell positions.
				if ((UserSettings.DefineOmrGroupLayoutBy == OMRLayouts.Rows_Columns) || (UserSettings.DefineOmrGroupLayoutBy == OMRLayouts.Rows_Only))
				{
					// Process each Row
					for (int row = 0; row < group_rows; row++)
					{
						// Each cell's centre sits in the middle of its share of the area, e.g. 300
						// pixels across 3 columns gives centres at 50, 150 and 250.
						float row_offset = (float)row * (float)group_area.Height / group_rows;
						int centre_y = (int)((float)group_area.Height / (float)group_rows / 2f + row_offset);

						// Process each cell in the this row
						for (int field_index = 0; field_index < group_columns; field_index++)
						{
							float column_offset = (float)field_index * (float)group_area.Width / group_columns;
							int centre_x = (int)((float)group_area.Width / (float)group_columns / 2f + column_offset);

							// Boxes have the default size, centred on the cell. Halving uses
							// integer division, so an odd default of 21 yields a box 20 wide. Row
							// and column are passed 1-based.
							int new_left = group_area.Left + centre_x - default_omr_width / 2;
							int new_top = group_area.Top + centre_y - default_omr_height / 2;
							int new_right = group_area.Left + centre_x + default_omr_width / 2;
							int new_bottom = group_area.Top + centre_y + default_omr_height / 2;

							Rectangle dimensions = new Rectangle(new_left, new_top, new_right - new_left, new_bottom - new_top);
							CreateOmrFieldAtLocation(dimensions, row + 1, field_index + 1, group_columns);
						}

						// Do we draw a group one each row
						if ((((UserSettings.DefineOmrGroupLayoutBy == OMRLayouts.Rows_Columns) && (group_rows == 1)) || (UserSettings.DefineOmrGroupLayoutBy == OMRLayouts.Rows_Only)) && (group_rows > 0))
						{
							// One group per row is made for Rows_Only, or for Rows_Columns with a
							// single row. Each band takes its share of the height, e.g. 90 pixels
							// over 3 rows gives bands starting at Top, Top + 30 and Top + 60.
							int group_left = group_area.Left;
							int group_top = (int)(group_area.Top + (float)row / (float)group_rows * (group_area.Bottom - group_area.Top));
							int group_right = group_area.Right;
							int group_bottom = (int)(group_area.Top + (row + 1f) / group_rows * (group_area.Bottom - group_area.Top));

							CreateOMRGroup(new Rectangle(group_left, group_top, group_right - group_left, group_bottom - group_top), -1, -1);
						}
					}
				}
				else
				{
					// Process each column
					for (int field_index = 0; field_index < group_columns; field_index++)
					{
						float column_offset = (float)field_index * (float)group_area.Width / group_columns;
						int centre_x = (int)((float)group_area.Width / (float)group_columns / 2f + column_offset);

						// Process each cell in the this column
						for (int row = 0; row < group_rows; row++)
						{
							float row_offset = (float)row * (float)group_area.Height / group_rows;
							int centre_y = (int)((float)group_area.Height / (float)group_rows / 2f + row_offset);

							int new_left = group_area.Left + centre_x - default_omr_width / 2;
							int new_top = group_area.Top + centre_y - default_omr_height / 2;
							int new_right = group_area.Left + centre_x + default_omr_width / 2;
							int new_bottom = group_area.Top + centre_y + default_omr_height / 2;

							Rectangle dimensions = new Rectangle(new_left, new_top, new_right - new_left, new_bottom - new_top);
							CreateOmrFieldAtLocation(dimensions, row + 1, field_index + 1, group_columns);
						}

						// Do we draw a group one each column
						if ((UserSettings.DefineOmrGroupLayoutBy == OMRLayouts.Columns_Only) && (group_columns > 0))
						{
							// Columns_Only creates one group per column, split across the area's
							// width the same way as the row bands.
							int group_left = (int)(group_area.Left + (float)field_index / (float)group_columns * (group_area.Right - group_area.Left));
							int group_top = group_area.Top;
							int group_right = (int)(group_area.Left + (float)(field_index + 1) / (float)group_columns * (group_area.Right - group_area.Left));
							int group_bottom = group_area.Bottom;

							CreateOMRGroup(new Rectangle(group_left, group_top, group_right - group_left, group_bottom - group_top), -1, -1);
						}
					}
				}

				// Do we draw a group for entire set
				if ((UserSettings.DefineOmrGroupLayoutBy == OMRLayouts.Rows_Columns) && (group_rows > 1))
				{
					// Rows_Columns with more than one row gets a single group over the whole area,
					// carrying the row and column counts; the per-row groups above pass -1 for
					// both.
					CreateOMRGroup(new Rectangle(group_area.Left, group_area.Top, group_area.Right - group_area.Left, group_area.Bottom - group_area.Top), group_rows, group_columns);
				}
			}
			catch (Exception ex)
			{
				MireTo.DebugError(ex);
			}
			finally
			{
				this.Cursor = Cursors.Default;
				this.UseWaitCursor = false;
			}
		}
	}
}
