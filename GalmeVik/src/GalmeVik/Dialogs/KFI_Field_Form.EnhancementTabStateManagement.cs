/*
 * Fills the zone image-enhancement controls from CurrentField. These cover character height
 * limits, thicken and thin, despeckle, deskew, smoothing, line and comb removal, rotation,
 * resizing and colour replacement. Once every value is in place, it orders the enhancement
 * controls by the field's enhancement order. It then refreshes the colour, comb and line-removal
 * groups, the layout and the order buttons. A failure partway through is logged and leaves later
 * controls unset.
 */
using System;
using System.Linq;
using PriraTor.Models;
using PriraTor.Primitives.Extensions;
using GalmeVik.Common;
using GalmeVik.Extensions;
using GalmeVik.KFI;

namespace GalmeVik.Dialogs
{
	public partial class KFI_Field_Form
	{
		private void LoadEnhancementSettings()
		{
			try
			{
				MinCharacterHeight_TextBox.Text = CurrentField.IcrMinimumCharacterHeight.ToString();
				MaxCharacterHeight_TextBox.Text = CurrentField.IcrMaximumCharacterHeight.ToString();
				Thicken_CheckBox.Checked = CurrentField.EnableZoneEnhancementThicker;
				ThickenValues_TextBox.Text = CurrentField.EnhancementThickerCustomValues.NonNull();
				Thin_CheckBox.Checked = CurrentField.EnableZoneEnhancementThinner;
				ThinValues_TextBox.Text = CurrentField.EnhancementThinnerCustomValues.NonNull();
				DynamicallyThickenThin_CheckBox.Checked = CurrentField.UseDynamicEnhancement;
				Despeckle_CheckBox.Checked = CurrentField.EnableZoneDespeckle;
				Despeckle_TextBox.Text = CurrentField.ZoneDespecklePixels.ToString();
				Deskew_CheckBox.Checked = CurrentField.EnableZoneDeskew;
				Smooth_CheckBox.Checked = CurrentField.EnableZoneSmoothing;
				ShearAngle_TextBox.Text = CurrentField.ZoneShearAngle.ToString();
				DotMatrix_CheckBox.Checked = CurrentField.EnableDotMatrix;
				// NegateZoneToString turns the stored negate value into display text, and
				// SafeComboBoxTextSelect then picks the item with that text.
				NegateZoneImage_ComboBox.SafeComboBoxTextSelect(NegateZoneToString(CurrentField.NegateZone));
				ResizeHorizontally_TextBox.Text = CurrentField.ResizeZoneHorizontally.ToString();
				ResizeVertically_TextBox.Text = CurrentField.ResizeZoneVertically.ToString();
				PerformBoxLineRemoval_CheckBox.Checked = CurrentField.EnableZoneRemoveLines;
				RemoveHLinesMinLength_TextBox.Text = CurrentField.RemoveHLinesMinLength.ToString();
				RemoveVLinesMinLength_TextBox.Text = CurrentField.RemoveVLinesMinLength.ToString();
				RemoveLinesMaxThickness_TextBox.Text = CurrentField.ZoneRemoveLineLteWidthPixels.ToString();
				RemoveLinesMaxGap_TextBox.Text = CurrentField.ZoneRemoveLineMaxPixelGapWidth.ToString();
				RemoveLinesCharacterRepairSize_TextBox.Text = CurrentField.RemoveLinesCharacterRepairSize.ToString();
				RemoveLinesMinimumAspectRatio_TextBox.Text = CurrentField.RemoveLinesMinimumAspectRatio.ToString();

				PerformCombRemoval_CheckBox.Checked = CurrentField.EnableZoneRemoveCombs;
				Spacing_TextBox.Text = CurrentField.CombRemovalSpacing.ToString();
				Thickness_TextBox.Text = CurrentField.CombRemovalThickness.ToString();
				Height_TextBox.Text = CurrentField.CombRemovalHeight.ToString();

				// RotateZoneBy counts quarter steps: 1 checks +90, 2 checks 180 and 3 checks -90.
				// Zero or any other value, such as 4 or -1, falls back to no rotation.
				switch (CurrentField.RotateZoneBy)
				{
					case 1:
						RotatePlus90_RadioButton.Checked = true;
						break;
					case 2:
						Rotate180_RadioButton.Checked = true;
						break;
					case 3:
						RotateMinus90_RadioButton.Checked = true;
						break;
					default:
						RotateZero_RadioButton.Checked = true;
						break;
				}

				// Each colour channel has a start, an end and a replacement value, shown as plain
				// numbers.
				BinariseImage_CheckBox.Checked = CurrentField.BinariseImage;
				StartRed_TextBox.Text = CurrentField.ColourRedStart.ToString();
				EndRed_TextBox.Text = CurrentField.ColourRedEnd.ToString();
				ToRed_TextBox.Text = CurrentField.ColourRedReplace.ToString();

				StartGreen_TextBox.Text = CurrentField.ColourGreenStart.ToString();
				EndGreen_TextBox.Text = CurrentField.ColourGreenEnd.ToString();
				ToGreen_TextBox.Text = CurrentField.ColourGreenReplace.ToString();

				StartBlue_TextBox.Text = CurrentField.ColourBlueStart.ToString();
				EndBlue_TextBox.Text = CurrentField.ColourBlueEnd.ToString();
				ToBlue_TextBox.Text = CurrentField.ColourBlueReplace.ToString();

				// Only the Exclude dropout type checks this box; every other ColourDropoutTypes
				// value leaves it cleared.
				DropoutExclusiveColourRange_CheckBox.Checked = CurrentField.ColourDropoutType == ColourDropoutTypes.Exclude;

				// The control order is applied from the field first. The Update and Resize calls
				// run afterwards so that they see every value loaded above and the final
				// placement.
				var enhancement_order = KfiUtil.GetEnhancementOrder(CurrentField).ToList();
				OrderEnhancementControls(enhancement_order);
				UpdateReplaceColourControls();
				UpdateCombRemovalControls();
				UpdateLineRemovalControls();
				ResizeEnhancementControls();
				UpdateEnhancementOrderButtons();
			}
			catch (Exception ex)
			{
				MireTo.DebugError(ex);
			}
		}
	}
}
