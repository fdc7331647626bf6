/*
 * Edits discovery profiles, each stored as the DataObject of an item in a vertical navbar, plus
 * common settings. Before the navbar selection changes, SaveCurrentItem writes the current page
 * back into its object. The change is cancelled when that save fails, so invalid input keeps the
 * user on the page. The Update* methods enable or disable controls from checkbox and combo box
 * state. The search-zone combo index is cast straight to DiscoveryAreas and fills four percentage
 * spinners. Those spinners keep top below bottom and left below right, and redraw a scaled preview
 * rectangle.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using PriraTor.Collections.Extensions;
using PriraTor.Models;
using PriraTor.Primitives.Extensions;
using PriraTor.Windows.Native;
using GalmeVik.Common;
using GalmeVik.Controls;

namespace GalmeVik.Dialogs
{
	public partial class Discover_Form : OIForm
	{
		/// <summary>
		/// Copies every control on the profile page into the DiscoveryProfile held by navbar_item
		/// and returns true on success. Any exception is logged and turns into false, so the caller
		/// cancels navigation. That includes a FormatException from int.Parse or double.Parse on
		/// non-numeric text. SaveCurrentItem only calls this for items whose DataObject is a
		/// DiscoveryProfile, so the cast below has a target.
		/// </summary>
		private bool SaveProfileSettings(NavbarItem navbar_item)
		{
			try
			{
				// At least one direction must be checked. Returning false here makes
				// SaveCurrentItem fail, and BeforeSelect then keeps the current item selected.
				if (TargetWordSearchDirections_ListView.CheckedItems.Count == 0)
				{
					MireTo.LogWarningAndShowUser("At least one target word search direction must be selected");
					return false;
				}

				// Defaults are written into the numeric text boxes before the parse calls below,
				// so an empty box is read as its default rather than failing. For example, an
				// empty NumberOfWords box becomes "0" and is stored as a search limit of 0. The
				// defaults also stay visible in the form afterwards.
				FormUtil.SetTextBoxIfBlank(TargetReturnWordCount_TextBox, "1");
				FormUtil.SetTextBoxIfBlank(MinimumNumberOfGapCharacters_TextBox, "3");
				FormUtil.SetTextBoxIfBlank(DesignWord_TextBox, "0");
				FormUtil.SetTextBoxIfBlank(RuntimeWord_TextBox, "0");
				FormUtil.SetTextBoxIfBlank(MinimumLength_TextBox, "1");
				FormUtil.SetTextBoxIfBlank(MaximumLength_TextBox, "50");
				FormUtil.SetTextBoxIfBlank(WordMinimumLength_TextBox, "0");
				FormUtil.SetTextBoxIfBlank(WordMaximumLength_TextBox, "0");
				FormUtil.SetTextBoxIfBlank(WordMinimumHeight_TextBox, "0");
				FormUtil.SetTextBoxIfBlank(WordMaximumHeight_TextBox, "0");
				FormUtil.SetTextBoxIfBlank(NumberOfWords_TextBox, "0");

				// The profile's name and enabled flag come from the navbar item's text and
				// checkbox, not from controls on the page.
				var profile = navbar_item.DataObject as DiscoveryProfile;
				profile.Name = navbar_item.Text;
				profile.Enabled = navbar_item.Checked;

				// Search Settings
				switch (SearchType_ComboBox.Text)
				{
					// Matched against the combo's display text, so these constants must equal the
					// item texts exactly. Any other text, including an empty one, stores
					// DiscoverySearchTypes.None.
					case CONTENT_SIMPLE_SEARCH_TYPE:
						profile.SearchType = DiscoverySearchTypes.ContentSimple;
						break;
					case CONTENT_ADVANCED_SEARCH_TYPE:
						profile.SearchType = DiscoverySearchTypes.ContentAdvanced;
						break;
					case SEARCH_TERMS_SEARCH_TYPE:
						profile.SearchType = DiscoverySearchTypes.SearchTerms;
						break;
					case INVOICE_ITEMS_SEARCH_TYPE:
						profile.SearchType = DiscoverySearchTypes.InvoiceItems;
						break;
					case WORD_POSITION_SEARCH_TYPE:
						profile.SearchType = DiscoverySearchTypes.WordPosition;
						break;
					default:
						profile.SearchType = DiscoverySearchTypes.None;
						break;
				}

				// The raw index is cast, so the item order in FillExpandToComboBox must match the
				// DiscoveryAreas values. An index of -1 (nothing selected) would cast to an
				// unnamed enum value.
				profile.DiscoverySearchArea = (DiscoveryAreas)SearchZoneSize_ComboBox.SelectedIndex;
				profile.DiscoveryCustomSearchAreaLeft = SearchLeft_NumericUpDown.Value;
				profile.DiscoveryCustomSearchAreaTop = SearchTop_NumericUpDown.Value;
				profile.DiscoveryCustomSearchAreaRight = SearchRight_NumericUpDown.Value;
				profile.DiscoveryCustomSearchAreaBottom = SearchBottom_NumericUpDown.Value;

				// The condition view model writes its own part into the same profile object.
				this._currentProfileConditionViewModel.Save(profile);

				profile.PopulateDiscoverySearchStringsUsingODBC = UseODBC_CheckBox.Checked;

				profile.UseDiscoveryOdbcSearchStringsAsRegex = UseOdbcSearchStringsAsRegex_CheckBox.Checked;

				profile.DiscoverySubstituteOdbcMatchWithColumn = SubstituteOdbcMatchWithColumn_TextBox.Text;
				profile.TargetWordContentContains = TargetWordContentContains_TextBox.Text;

				profile.UseInputReplaceRegex = InputReplaceRegex_CheckBox.Checked;
				// Comma-separated text becomes a list. NullIfEmpty followed by ?. stores null
				// rather than an empty list when the split yields nothing.
				profile.InputReplaceRegex = InputReplaceRegex_TextBox.Text.SplitExtended(",", true).NullIfEmpty()?.ToList();

				profile.TargetWordUseFindRegex = FindRegex_CheckBox.Checked;
				profile.TargetWordFindRegex = FindRegex_TextBox.Text;

				profile.UseSkipRegex = SkipRegex_CheckBox.Checked;
				profile.SkipRegex = SkipRegex_TextBox.Text;

				profile.UseOutputReplaceRegex = OutputReplaceRegex_CheckBox.Checked;
				profile.OutputReplaceRegex = OutputReplaceRegex_TextBox.Text.SplitExtended(",", true).NullIfEmpty()?.ToList();

				profile.LocateWordsFromBottom = ReverseSearch_CheckBox.Checked;

				profile.TargetWordInstanceNumberDesign = int.Parse(DesignWord_TextBox.Text);
				profile.TargetWordInstanceNumberRuntime = int.Parse(RuntimeWord_TextBox.Text);
				profile.TargetWordSearchDirection = TargetWordSearchDirection;

				profile.SearchTerms = SearchTerms_TextBox.Text;
				profile.PartialSearchMatch = PartialSearchMatch_CheckBox.Checked;
				profile.UseSearchTermsAsRegex = UseSearchTermsAsRegex_CheckBox.Checked;
				profile.ResultIncludesFoundSearchTerms = ResultIncludesFoundSearchTerms_Checkbox.Checked;

				// A count text of exactly "1" gives return type 1, and any other value gives 0.
				// For example, "3" stores type 0 with a count of 3.
				profile.TargetReturnType = TargetReturnWordCount_TextBox.Text == "1" || TargetReturnWordCount_TextBox.Text == "" ? 1 : 0;
				profile.TargetReturnWordCount = int.Parse(TargetReturnWordCount_TextBox.Text);
				profile.ResultWordsStopAtGap = StopWords_CheckBox.Checked;
				// double.Parse uses the current culture, so the decimal separator follows the
				// machine's regional settings.
				profile.MinimumNumberOfGapCharacters = double.Parse(MinimumNumberOfGapCharacters_TextBox.Text);

				profile.TargetWordContains = TargetWordContains_TextBox.Text;
				profile.RemoveWordsMatching = RemoveWordsMatching_TextBox.Text;
				profile.SkipWordsContainingStrings = SkipStrings_TextBox.Text;

				profile.DiscoveryInvoiceItemType = InvoiceItemTypeOption;
				profile.DiscoveryInvoiceItemTaxRatePercentage = TaxRatePercentage_NumericUpDown.Value;

				profile.WordPositionYOption = WordPositionYOption;
				profile.WordPositionDataTypeOption = WordPositionDataTypeOption;
				profile.WordPositionSearchNumberLimit = int.Parse(NumberOfWords_TextBox.Text);
				profile.WordPositionMinLength = int.Parse(MinimumLength_TextBox.Text);
				profile.WordPositionMaxLength = int.Parse(MaximumLength_TextBox.Text);

				// DataType here and BusinessNumberType below are both read from the same selected
				// ValidationTypeItem. Basic items leave BusinessNumberType at whatever their
				// object holds by default.
				profile.TargetWordDataType = ((ValidationTypeItem)ValidationType_ComboBox.SelectedItem).DataType;
				profile.TargetWordValidationRegex = MustContainCustom_TextBox.Text;
				profile.DiscoveryDateFrom = DateFrom_TextBox.Text;
				profile.DiscoveryDateTo = DateTo_TextBox.Text;

				profile.TargetWordMinimumLength = int.Parse(WordMinimumLength_TextBox.Text);
				profile.TargetWordMaximumLength = int.Parse(WordMaximumLength_TextBox.Text);
				profile.TargetWordMinimumHeight = int.Parse(WordMinimumHeight_TextBox.Text);
				profile.TargetWordMaximumHeight = int.Parse(WordMaximumHeight_TextBox.Text);

				profile.BusinessNumberValidationType = ((ValidationTypeItem)ValidationType_ComboBox.SelectedItem).BusinessNumberType;

				profile.NumericRangeValidationMinimum = NumericRangeValidationMinimum_TextBox.Text;
				profile.NumericRangeValidationMaximum = NumericRangeValidationMaximum_TextBox.Text;

				return true;
			}
			catch (Exception ex)
			{
				MireTo.DebugError(ex);
				return false;
			}
		}

		/// <summary>
		/// The null-conditional makes an empty selection yield false, as does any item whose
		/// DataObject is not a profile, such as the common settings item.
		/// </summary>
		private bool IsProfileSelected()
		{
			return Settings_VerticalNavbar.SelectedItem?.DataObject is DiscoveryProfile;
		}

		/// <summary>
		/// Item positions are the DiscoveryAreas values used by the casts in SaveProfileSettings
		/// and UpdateSearchAreaValues. Index 13, the last item, is the custom area that
		/// UpdateSearchAreaValues tests by number.
		/// </summary>
		private void FillExpandToComboBox()
		{
			this.SearchZoneSize_ComboBox.Items.Add("Fixed");
			this.SearchZoneSize_ComboBox.Items.Add("Fixed Relative to Corner");
			this.SearchZoneSize_ComboBox.Items.Add("Expand To Whole Page");
			this.SearchZoneSize_ComboBox.Items.Add("Expand To Top 1/3 of Page");
			this.SearchZoneSize_ComboBox.Items.Add("Expand To Middle 1/3 of Page");
			this.SearchZoneSize_ComboBox.Items.Add("Expand To Bottom 1/3 of Page");
			this.SearchZoneSize_ComboBox.Items.Add("Expand To Top 1/2 of Page");
			this.SearchZoneSize_ComboBox.Items.Add("Expand To Middle 1/2 of Page");
			this.SearchZoneSize_ComboBox.Items.Add("Expand To Bottom 1/2 of Page");
			this.SearchZoneSize_ComboBox.Items.Add("Expand To Top Left 1/4 of Page");
			this.SearchZoneSize_ComboBox.Items.Add("Expand To Top Right 1/4 of Page");
			this.SearchZoneSize_ComboBox.Items.Add("Expand To Bottom Left 1/4 of Page");
			this.SearchZoneSize_ComboBox.Items.Add("Expand To Bottom Right 1/4 of Page");
			this.SearchZoneSize_ComboBox.Items.Add("Expand To Custom Area");
		}

		/// <summary>
		/// Builds two lists of validation choices: the basic data types and the business-number
		/// types. The business-number items all share DataType BusinessNumber and are told apart
		/// only by BusinessNumberType.
		/// </summary>
		private void FillValidationTypeComboBox()
		{
			_basicValidationTypes = new List<ValidationTypeItem>
			{
				new ValidationTypeItem { Name = "(none)", DataType = TargetWordDataTypes.None, Tooltip = "Ignore this option" },
				new ValidationTypeItem { Name = "Alpha", DataType = TargetWordDataTypes.Alphabetic, Tooltip = "Target word must contain an Alpha string" },
				new ValidationTypeItem { Name = "Alpha Numeric", DataType = TargetWordDataTypes.AlphaNumeric, Tooltip = "Word must contain an AlphaNumeric string (e.g.1001, abc or abc123)" },
				new ValidationTypeItem { Name = "Credit Card Number", DataType = TargetWordDataTypes.CreditCard, Tooltip = "Target word must be a valid Credit Card number" },
				new ValidationTypeItem { Name = "Custom", DataType = TargetWordDataTypes.CustomRegex, Tooltip = "Target word must contain a value that matches the regex entered in the adjacent textbox" },
				new ValidationTypeItem { Name = "Currency", DataType = TargetWordDataTypes.Currency, Tooltip = "Target word must contain a Currency string (e.g. 100.00, $100.00)" },
				new ValidationTypeItem { Name = "Date", DataType = TargetWordDataTypes.Date, Tooltip = "Target word must contain a Date string" },
				new ValidationTypeItem { Name = "Numeric", DataType = TargetWordDataTypes.Numeric, Tooltip = "Target word must contain a Numeric string (e.g.1001)" }
			};

			_businessNumberValidationTypes = new List<ValidationTypeItem>
			{
				new ValidationTypeItem { Name = "Australian Business Number (ABN)", DataType = TargetWordDataTypes.BusinessNumber, BusinessNumberType = BusinessNumberValidationTypes.Australian, Tooltip = "Word must be a valid Australian Business Number (ABN)" },
				new ValidationTypeItem { Name = "Canadian Business Number (BN)", DataType = TargetWordDataTypes.BusinessNumber, BusinessNumberType = BusinessNumberValidationTypes.Canadian, Tooltip = "Word must be a valid Canadian Business Number (BN)" },
				new ValidationTypeItem { Name = "NZ GST Registration Number (IRD)", DataType = TargetWordDataTypes.BusinessNumber, BusinessNumberType = BusinessNumberValidationTypes.NewZealand, Tooltip = "Word must be a valid New Zealand GST registration number (IRD)"}
			};

			this.ValidationType_ComboBox.DisplayMember = "Name";
			// Both lists are merged and sorted by display name, so combo positions follow
			// alphabetical order rather than declaration order. Index 0 selects whichever item
			// sorts first.
			this.ValidationType_ComboBox.DataSource = _basicValidationTypes.Concat(_businessNumberValidationTypes).OrderBy(i => i.Name).ToList();
			this.ValidationType_ComboBox.SelectedIndex = 0;
		}

		/// <summary>
		/// The custom regex box and its edit button are enabled only for CustomRegex, and the date
		/// range group only for Date. Every other type disables all three.
		/// </summary>
		private void UpdateValidateWordControls()
		{
			var type = ((ValidationTypeItem)this.ValidationType_ComboBox.SelectedItem).DataType;
			MustContainCustom_TextBox.Enabled = type == TargetWordDataTypes.CustomRegex;
			EditValidationRegex_DropDownButton.Enabled = type == TargetWordDataTypes.CustomRegex;
			DateRange_GroupBox.Enabled = type == TargetWordDataTypes.Date;
		}

		/// <summary>
		/// The ODBC button follows only the ODBC checkbox's Checked state. The three other ODBC
		/// controls also need the checkbox itself to be enabled.
		/// </summary>
		private void UpdateSearchSettingsControls()
		{
			ODBC_Button.Enabled = UseODBC_CheckBox.Checked;
			UseOdbcSearchStringsAsRegex_CheckBox.Enabled = UseODBC_CheckBox.Checked && UseODBC_CheckBox.Enabled;
			SubstituteOdbcMatchWithColumn_Label.Enabled = UseODBC_CheckBox.Checked && UseODBC_CheckBox.Enabled;
			SubstituteOdbcMatchWithColumn_TextBox.Enabled = UseODBC_CheckBox.Checked && UseODBC_CheckBox.Enabled;

			FindRegex_TextBox.Enabled = FindRegex_CheckBox.Checked;

			SkipRegex_TextBox.Enabled = SkipRegex_CheckBox.Checked;

			// Partial matching is offered only when search terms are plain text, not a regex.
			PartialSearchMatch_CheckBox.Enabled = !UseSearchTermsAsRegex_CheckBox.Checked;

			MinimumGaps_Label.Enabled = StopWords_CheckBox.Checked;
			MinimumNumberOfGapCharacters_TextBox.Enabled = StopWords_CheckBox.Checked;

			// The word-instance controls apply only to the two content search types. Reverse
			// search applies to those and to search terms. Every other type, including an
			// unmatched text, disables both.
			switch (SearchType_ComboBox.Text)
			{
				case CONTENT_SIMPLE_SEARCH_TYPE:
				case CONTENT_ADVANCED_SEARCH_TYPE:
					WordInstance_TableLayoutPanel.Enabled = true;
					ReverseSearch_CheckBox.Enabled = true;
					break;
				case SEARCH_TERMS_SEARCH_TYPE:
					WordInstance_TableLayoutPanel.Enabled = false;
					ReverseSearch_CheckBox.Enabled = true;
					break;
				default:
					WordInstance_TableLayoutPanel.Enabled = false;
					ReverseSearch_CheckBox.Enabled = false;
					break;
			}
		}

		/// <summary>
		/// Skip strings are editable only for the search-terms type.
		/// </summary>
		private void UpdateSkipContentControls()
		{
			SkipStrings_Label.Enabled = SearchType_ComboBox.Text == SEARCH_TERMS_SEARCH_TYPE;
			SkipStrings_TextBox.Enabled = SearchType_ComboBox.Text == SEARCH_TERMS_SEARCH_TYPE;
		}

		private void UpdatePreProcessingControls()
		{
			InputReplaceRegex_TextBox.Enabled = InputReplaceRegex_CheckBox.Checked;
		}

		private void UpdatePreValidationControls()
		{
			OutputReplaceRegex_TextBox.Enabled = OutputReplaceRegex_CheckBox.Checked;
		}

		private void SearchZoneSize_ComboBox_SelectedIndexChanged(object sender, EventArgs e)
		{
			this.UpdateSearchAreaValues();
		}

		/// <summary>
		/// Enables the custom height and width groups only for index 13, which is the custom area.
		/// Preset zones write fixed percentages into the spinners, and the preview is always
		/// redrawn afterwards. For example, "Middle 1/3" sets top 33.3 and bottom 66.6 across the
		/// full width, while the custom case leaves the user's four values untouched.
		/// </summary>
		private void UpdateSearchAreaValues()
		{
			try
			{
				this.SearchHeight_GroupBox.Enabled = SearchZoneSize_ComboBox.SelectedIndex == 13;
				this.SearchWidth_GroupBox.Enabled = SearchZoneSize_ComboBox.SelectedIndex == 13;

				switch ((DiscoveryAreas)SearchZoneSize_ComboBox.SelectedIndex)
				{
					case DiscoveryAreas.Fixed:
					case DiscoveryAreas.FixedRelativeToCorner:
						this.SetSearchAreaValues(0, 0, 0, 0);
						break;

					case DiscoveryAreas.ExpandToWholePage:
						this.SetSearchAreaValues(0, 0, 100, 100);
						break;

					case DiscoveryAreas.ExpandToTop13OfPage:
						this.SetSearchAreaValues(0, 0, 100, 33.3M);
						break;

					case DiscoveryAreas.ExpandToMid13OfPage:
						this.SetSearchAreaValues(0, 33.3M, 100, 66.6M);
						break;

					case DiscoveryAreas.ExpandToBot13OfPage:
						this.SetSearchAreaValues(0, 66.6M, 100, 100);
						break;

					case DiscoveryAreas.ExpandToTop12OfPage:
						this.SetSearchAreaValues(0, 0, 100, 50);
						break;

					case DiscoveryAreas.ExpandToMid12OfPage:
						this.SetSearchAreaValues(0, 25, 100, 75);
						break;

					case DiscoveryAreas.ExpandToBot12OfPage:
						this.SetSearchAreaValues(0, 50, 100, 100);
						break;

					case DiscoveryAreas.ExpandToTopLeft14OfPage:
						this.SetSearchAreaValues(0, 0, 50, 50);
						break;

					case DiscoveryAreas.ExpandToTopRight14OfPage:
						this.SetSearchAreaValues(50, 0, 100, 50);
						break;

					case DiscoveryAreas.ExpandToBotLeft14OfPage:
						this.SetSearchAreaValues(0, 50, 50, 100);
						break;

					case DiscoveryAreas.ExpandToBotRight14OfPage:
						this.SetSearchAreaValues(50, 50, 100, 100);
						break;

					case DiscoveryAreas.ExpandToCustomValues:
						// do nothing - all 4 values user defined
						break;
				}
			}
			catch (Exception ex)
			{
				MireTo.DebugError(ex);
			}

			// Runs outside the try so the preview is redrawn even when applying a preset failed.
			UpdateSearchExample();
		}

		/// <summary>
		/// Assigns in the order left, top, right, bottom, and each assignment raises that spinner's
		/// ValueChanged handler. For example, going from top-third (0,0,100,33.3) to bottom-third
		/// sets top 66.6 while bottom is still 33.3. The top handler then pushes bottom to 67.6
		/// with an increment of 1, and the next line sets it to 100.
		/// </summary>
		private void SetSearchAreaValues(decimal left_percent, decimal top_percent, decimal right_percent, decimal bottom_percent)
		{
			try
			{
				SearchLeft_NumericUpDown.Value = left_percent;
				SearchTop_NumericUpDown.Value = top_percent;
				SearchRight_NumericUpDown.Value = right_percent;
				SearchBottom_NumericUpDown.Value = bottom_percent;
			}
			catch (Exception ex)
			{
				// An out-of-range value makes the NumericUpDown throw. It is logged here, and the
				// remaining assignments are skipped.
				MireTo.DebugError(ex);
			}
		}

		/// <summary>
		/// Draws immediately through a Graphics created from the picture box, which the using block
		/// disposes. The Paint handler redraws through the same overload when the control repaints.
		/// </summary>
		private void UpdateSearchExample()
		{
			try
			{
				using (var graphics = SearchExample_PictureBox.CreateGraphics())
				{
					this.UpdateSearchExample(graphics);
				}
			}
			catch (Exception ex)
			{
				MireTo.DebugError(ex);
			}
		}

		/// <summary>
		/// Scales the four percentages to client pixels and fills the client area white. It then
		/// hatches the search rectangle in blue over the picture box's back colour. For example, a
		/// width of 200 and left 33.3 gives 66.6, which rounds to 67. The ToEven mode only affects
		/// exact halves.
		/// </summary>
		private void UpdateSearchExample(Graphics search_example_graphics)
		{
			try
			{
				int left = (int)Math.Round(SearchExample_PictureBox.ClientRectangle.Width * (SearchLeft_NumericUpDown.Value / 100), MidpointRounding.ToEven);
				int top = (int)Math.Round(SearchExample_PictureBox.ClientRectangle.Height * (SearchTop_NumericUpDown.Value / 100), MidpointRounding.ToEven);
				int right = (int)Math.Round(SearchExample_PictureBox.ClientRectangle.Width * (SearchRight_NumericUpDown.Value / 100), MidpointRounding.ToEven);
				int bottom = (int)Math.Round(SearchExample_PictureBox.ClientRectangle.Height * (SearchBottom_NumericUpDown.Value / 100), MidpointRounding.ToEven);

				int width = right - left;
				int height = bottom - top;

				Rectangle rect = new Rectangle(left, top, width, height);

				using (Brush brush = new SolidBrush(Color.White))
				{
					search_example_graphics.FillRectangle(brush, SearchExample_PictureBox.ClientRectangle);
				}

				using (Brush brush = new HatchBrush(HatchStyle.Percent50, Color.Blue, SearchExample_PictureBox.BackColor))
				{
					search_example_graphics.FillRectangle(brush, rect);
				}
			}
			catch (Exception ex)
			{
				MireTo.DebugError(ex);
			}
		}

		/// <summary>
		/// When top reaches or passes bottom, bottom is pushed to top plus one increment, capped at
		/// its Maximum. If the cap leaves a gap smaller than one increment, top is pulled back
		/// instead. For example, with increment 1 and maximum 100, setting top to 100 keeps bottom
		/// at 100, and then top becomes 99. A top of 0 is never adjusted, so the 0,0,0,0 fixed
		/// preset stays valid.
		/// </summary>
		private void SearchTop_NumericUpDown_ValueChanged(object sender, EventArgs e)
		{
			try
			{
				if (SearchTop_NumericUpDown.Value > 0 && SearchTop_NumericUpDown.Value >= SearchBottom_NumericUpDown.Value)
				{
					// Setting the other spinner raises its own ValueChanged handler, which runs
					// the mirrored check before this handler continues.
					SearchBottom_NumericUpDown.Value = Math.Min(SearchTop_NumericUpDown.Value + SearchTop_NumericUpDown.Increment, SearchBottom_NumericUpDown.Maximum);

					if (SearchBottom_NumericUpDown.Value - SearchTop_NumericUpDown.Value < SearchTop_NumericUpDown.Increment)
					{
						SearchTop_NumericUpDown.Value = Math.Max(0, SearchBottom_NumericUpDown.Value - SearchTop_NumericUpDown.Increment);
					}
				}

				this.UpdateSearchExample();
			}
			catch (Exception ex)
			{
				MireTo.DebugError(ex);
			}
		}

		/// <summary>
		/// Mirror of the top handler: when bottom falls to or below a nonzero top, top is moved
		/// below bottom first. For example, with top 50 and increment 1, lowering bottom to 50
		/// makes top 49.
		/// </summary>
		private void SearchBottom_NumericUpDown_ValueChanged(object sender, EventArgs e)
		{
			try
			{
				if (SearchTop_NumericUpDown.Value > 0 && SearchTop_NumericUpDown.Value >= SearchBottom_NumericUpDown.Value)
				{
					SearchTop_NumericUpDown.Value = Math.Max(0, SearchBottom_NumericUpDown.Value - SearchTop_NumericUpDown.Increment);

					if (SearchBottom_NumericUpDown.Value - SearchTop_NumericUpDown.Value < SearchTop_NumericUpDown.Increment)
					{
						SearchBottom_NumericUpDown.Value = Math.Min(SearchTop_NumericUpDown.Value + SearchTop_NumericUpDown.Increment, SearchBottom_NumericUpDown.Maximum);
					}
				}

				this.UpdateSearchExample();
			}
			catch (Exception ex)
			{
				MireTo.DebugError(ex);
			}
		}

		/// <summary>
		/// Horizontal counterpart of the top handler, keeping left at least one increment left of
		/// right.
		/// </summary>
		private void SearchLeft_NumericUpDown_ValueChanged(object sender, EventArgs e)
		{
			try
			{
				if (SearchLeft_NumericUpDown.Value > 0 && SearchLeft_NumericUpDown.Value >= SearchRight_NumericUpDown.Value)
				{
					SearchRight_NumericUpDown.Value = Math.Min(SearchLeft_NumericUpDown.Value + SearchLeft_NumericUpDown.Increment, SearchRight_NumericUpDown.Maximum);

					if (SearchRight_NumericUpDown.Value - SearchLeft_NumericUpDown.Value < SearchLeft_NumericUpDown.Increment)
					{
						SearchLeft_NumericUpDown.Value = Math.Max(0, SearchRight_NumericUpDown.Value - SearchLeft_NumericUpDown.Increment);
					}
				}

				this.UpdateSearchExample();
			}
			catch (Exception ex)
			{
				MireTo.DebugError(ex);
			}
		}

		/// <summary>
		/// Horizontal counterpart of the bottom handler, moving left first when right drops to or
		/// below a nonzero left.
		/// </summary>
		private void SearchRight_NumericUpDown_ValueChanged(object sender, EventArgs e)
		{
			try
			{
				if (SearchLeft_NumericUpDown.Value > 0 && SearchLeft_NumericUpDown.Value >= SearchRight_NumericUpDown.Value)
				{
					SearchLeft_NumericUpDown.Value = Math.Max(0, SearchRight_NumericUpDown.Value - SearchLeft_NumericUpDown.Increment);

					if (SearchRight_NumericUpDown.Value - SearchLeft_NumericUpDown.Value < SearchLeft_NumericUpDown.Increment)
					{
						SearchRight_NumericUpDown.Value = Math.Min(SearchLeft_NumericUpDown.Value + SearchLeft_NumericUpDown.Increment, SearchRight_NumericUpDown.Maximum);
					}
				}

				this.UpdateSearchExample();
			}
			catch (Exception ex)
			{
				MireTo.DebugError(ex);
			}
		}

		private void SearchExample_PictureBox_Paint(object sender, PaintEventArgs e)
		{
			this.UpdateSearchExample(e.Graphics);
		}

		/// <summary>
		/// Opens the regex editor on the custom validation regex, inside a TransparentWindowEffect
		/// on this form's handle that is disposed when the dialog returns. The dialog writes its
		/// result back into the same options object, so FindRegex is read from initial_options
		/// after OK. The title numbers fields from 1, so Index 0 shows as "Field 1".
		/// </summary>
		private void EditValidationRegex_DropDownButton_Click(object sender, EventArgs e)
		{
			using (new TransparentWindowEffect(Handle, 0))
			{
				try
				{
					RegexEditOptions initial_options = new RegexEditOptions(RegexModes.Find, "", true, MustContainCustom_TextBox.Text);
					string title = $"{ApplicationInstance.ApplicationName} - Edit Regex for Field {_currentField.Index + 1} ({_currentField.Name})";
					using (var dlg = new RegexEdit_Form())
					{
						if (dlg.ShowDialog(_context, this.Owner, title, initial_options) == DialogResult.OK)
						{
							MustContainCustom_TextBox.Text = initial_options.FindRegex;
						}
					}
				}
				catch (Exception ex)
				{
					MireTo.DebugError(ex);
				}
			}
		}

		private void InvoiceNumber1_ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			MustContainCustom_TextBox.Text = INVOICE_NUMBER_REGEX_1;
		}

		private void InvoiceNumber2_ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			MustContainCustom_TextBox.Text = INVOICE_NUMBER_REGEX_2;
		}

		private void InvoiceNumber3_ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			MustContainCustom_TextBox.Text = INVOICE_NUMBER_REGEX_3;
		}

		/// <summary>
		/// The checked state is shown as a green background, and the item is deselected on every
		/// check change.
		/// </summary>
		private void TargetWordSearchDirections_ListView_ItemChecked(object sender, ItemCheckedEventArgs e)
		{
			e.Item.BackColor = e.Item.Checked ? Color.LightGreen : Color.Transparent;
			e.Item.Selected = false;
		}

		/// <summary>
		/// In regex mode, the regex editor receives previous OCR text and the reverse flag. The
		/// regex flag, pattern and reverse flag are all read back on OK. Otherwise the text is
		/// split on commas into a list that the list editor changes through ref and that is
		/// rejoined with commas. Empty text splits into one empty entry, so the editor starts with
		/// a single blank term.
		/// </summary>
		private void EditSearchTerms_Button_Click(object sender, EventArgs e)
		{
			using (new TransparentWindowEffect(Handle, 0))
			{
				try
				{
					if (UseSearchTermsAsRegex_CheckBox.Checked)
					{
						RegexEditOptions initial_options = new RegexEditOptions(
														RegexModes.FindWithReverse,
														this.GetPreviousOcrTextForRegexInput(),
														this.UseSearchTermsAsRegex_CheckBox.Checked,
														this.SearchTerms_TextBox.Text,
														this.ReverseSearch_CheckBox.Checked);
						string title = $"{ApplicationInstance.ApplicationName} - Edit Find Regex for Field {_currentField.Index + 1} ({_currentField.Name})";
						using (var dlg = new RegexEdit_Form())
						{
							if (dlg.ShowDialog(_context, this.Owner, title, initial_options) == DialogResult.OK)
							{
								UseSearchTermsAsRegex_CheckBox.Checked = initial_options.UseRegexChecked;
								SearchTerms_TextBox.Text = initial_options.FindRegex;
								ReverseSearch_CheckBox.Checked = initial_options.SearchBackwards;
							}
						}
					}
					else
					{
						using (var dlg = new EditList_Form())
						{
							var original_values = this.SearchTerms_TextBox.Text.Split(',').ToList();
							if (dlg.ShowDialog(_context, this, SEARCH_TERMS_SEARCH_TYPE, "Edit Search Terms", true, true, true, ref original_values) == DialogResult.OK)
							{
								this.SearchTerms_TextBox.Text = string.Join(",", original_values);
							}
						}
					}
				}
				catch (Exception ex)
				{
					MireTo.DebugError(ex);
				}
			}
		}

		/// <summary>
		/// A failed save cancels the selection change. While _movingItem is set, no save is
		/// attempted and nothing blocks the change.
		/// </summary>
		private void Settings_VerticalNavbar_BeforeSelect(VerticalNavbar.CancelEventArgs e)
		{
			if (!_movingItem && !SaveCurrentItem())
				e.Cancel = true;
		}

		/// <summary>
		/// Also skipped while _movingItem is set, so moving an item does not reload the page.
		/// </summary>
		private void Settings_VerticalNavbar_AfterSelect(VerticalNavbar.ItemEventArgs e)
		{
			if (!_movingItem)
			{
				this.NavigateToItem(e.Item);
			}
		}

		/// <summary>
		/// A new navbar item gets a default profile named from its index. It starts checked, with
		/// its checkbox shown, before the item-specific preparation runs.
		/// </summary>
		private void Settings_VerticalNavbar_ItemAdded(VerticalNavbar.ItemEventArgs e)
		{
			var profile = DiscoveryProfile.Default();
			SetDefaultProfileNameIfBlank(profile, e.Item.Index);
			e.Item.Text = profile.Name;
			e.Item.Checked = true;
			e.Item.ShowCheckBox = true;
			e.Item.DataObject = profile;
			PrepareDiscoveryProfileItem(e.Item);
		}

		/// <summary>
		/// Saves whichever page is selected and reports whether navigation may proceed. No
		/// selection returns true. The common settings item goes through SaveCommonSettings, and
		/// the profiles collection item has nothing to save. Other items are saved only when they
		/// hold a DiscoveryProfile. Exceptions are logged and return false, which blocks
		/// navigation.
		/// </summary>
		private bool SaveCurrentItem()
		{
			try
			{
				var item = Settings_VerticalNavbar.SelectedItem;

				if (item == null)
					return true;

				if (item == _commonSettingsItem)
				{
					if (!SaveCommonSettings())
						return false;
				}
				else if (item != _profilesCollectionItem)
				{
					if (item.DataObject is DiscoveryProfile    && !SaveProfileSettings(item))
						return false;
				}

				return true;
			}
			catch (Exception ex)
			{
				MireTo.DebugError(ex);
				return false;
			}
		}
	}
}
