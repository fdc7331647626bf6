/*
 * Lets the user search the parent class's company, contact or group lists, list the matches in a
 * grid, and then either return the chosen row (dialog mode 0) or upload a document against it
 * (mode 1). The constructor lays out the form for its mode, the ShowDialog overloads set the
 * lookup type, tab and document path, and the Load handler fills the combo boxes from them. Search
 * and Refresh both go through GetEntityList, which rebuilds the columns with SetColumnMode and
 * then adds matching rows. Select and Upload read the current row through GetCurrentRowValues into
 * currentRowValuesOut_, which ValuesOut exposes, then set DialogResult and close. Nearly every
 * member logs through ParentClass.PluginLog, so ParentClass must be assigned before they run.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Runtime.CompilerServices;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace ActBySage
{
	public partial class ActBrowser_Form : System.Windows.Forms.Form
	{
		private const string MODULE_NAME = "ActBySageBrowser_Form";
		/// <summary>
		/// Holds the last tab name passed to AttachmentTab or DefaultAttachmentTab; the
		/// AttachmentTab getter reads the combo box instead of this field.
		/// </summary>
		private string attachmentTab_;
		private string[] columnHeaders_;
		private string[] columnDisplayNames_;
		/// <summary>
		/// The last list fetched from the parent class for this lookup type, kept between searches.
		/// </summary>
		private Act.Framework.Companies.CompanyList companyList_;
		private Act.Framework.Contacts.ContactList contactList_;
		/// <summary>
		/// Filled by the Select and Upload actions: index 0 is the display name, index 1 the entity
		/// guid, and index 2 is never set.
		/// </summary>
		private string[] currentRowValuesOut_;
		/// <summary>
		/// 0 is the browser layout and 1 the upload layout; InitialiseForm forces any other value
		/// to 1.
		/// </summary>
		private int dialogMode_;
		private Act.Framework.Groups.GroupList groupList_;
		private string lookupType_;
		private string outputDocumentPath_;
		/// <summary>
		/// Every log call in this form goes through this object, so it must be set before any
		/// member that logs is used.
		/// </summary>
		private ActBySage_Class parentClass_;
		public ActBySage_Class ParentClass
		{
			get
			{
				return parentClass_;
			}
			set
			{
				parentClass_ = value;
			}
		}

		public string AttachmentTab
		{
			get
			{
				// Reads the live combo selection rather than attachmentTab_, so the result
				// reflects what the user picked.
				ParentClass.PluginLog.LogPluginMessage("Get AttachmentTab value = " + Conversions.ToString(AttachToTab_Combo.SelectedItem), PriraTor.Interfaces.PluginDebugLevel.pdlTraceLevelTwo);
				return Conversions.ToString(AttachToTab_Combo.SelectedItem);
			}
			set
			{
				// FindString does a case-insensitive prefix match and returns -1 when nothing
				// matches, which leaves the combo with no selection.
				ParentClass.PluginLog.LogPluginMessage("Set AttachmentTab to index " + Conversions.ToString(AttachToTab_Combo.FindString(value)), PriraTor.Interfaces.PluginDebugLevel.pdlTraceLevelTwo);
				AttachToTab_Combo.SelectedIndex = AttachToTab_Combo.FindString(value);
				attachmentTab_ = value;
			}
		}

		public string LookupType
		{
			get
			{
				return lookupType_;
			}
			set
			{
				lookupType_ = value;
			}
		}

		public string OutputDocumentPath
		{
			get
			{
				return outputDocumentPath_;
			}
			set
			{
				outputDocumentPath_ = value;
			}
		}

		public void GetEntityList(string lookup_type, string search_field, string search_text, bool refresh_list = false)
		{
			int i;
			int rowCount = 0;
			// This section of the code builds the entity list table using the
			// current user access rights and view
			LookupType = lookup_type.ToLower();
			search_text = search_text.ToLower();
			// Rebuilding the columns first makes sure that the cell names used below ("company",
			// "guid" and so on) exist for this lookup type.
			this.SetColumnMode(LookupType);
			// Both bounds are inclusive: 1 to 5000 rows are accepted and anything else is reset to
			// 200. A blank or non-numeric value is also reset to the default.
			if (!Information.IsNumeric(MaxRows_Text.Text) || Conversions.ToInteger(MaxRows_Text.Text) < 1 | Conversions.ToInteger(MaxRows_Text.Text) > 5000)
			{
				ParentClass.PluginLog.LogPluginMessage("Max Rows must be an integer between 1 and 5000. Using default of 200 instead.", PriraTor.Interfaces.PluginDebugLevel.pdlTraceLevelTwo);
				MaxRows_Text.Text = "200";
			}
			// Convert to an index
			int maxRows = Conversions.ToInteger(MaxRows_Text.Text) - 1;
			bool wildcard;
			// A leading "%" switches the search from a prefix match to a substring match: "%smi"
			// matches "Goldsmith", while "smi" matches only names that begin with "smi".
			if (search_text.StartsWith("%"))
			{
				wildcard = true;
				search_text = search_text.Substring(1).ToLower();
			}
			else
			{
				wildcard = false;
			}
			switch (LookupType.ToLower())
			{
				case "company":
					{
						companyList_ = ParentClass.GetCompanyList(refresh_list);
						// Loop through all the entities in the list and set values
						for (i = 1; Act_DataGrid.Rows.Count <= maxRows && i <= companyList_.Count - 1; i++)
						{
							// The VB runtime treats null as an empty string here, so names that
							// are null or empty are both skipped.
							if (Operators.CompareString(companyList_[i].Name, null, false) != 0)
							{
								// Add a row and set the values
								if (companyList_[i].Name.ToLower().StartsWith(search_text) | wildcard & companyList_[i].Name.ToLower().Contains(search_text))
								{
									ParentClass.PluginLog.LogPluginMessage("Company Iteration # " + Conversions.ToString(i), PriraTor.Interfaces.PluginDebugLevel.pdlTraceLevelThree);
									rowCount = Act_DataGrid.Rows.Add();
									Act_DataGrid.Rows[rowCount].Cells["company"].Value = companyList_[i].Name;
									Act_DataGrid.Rows[rowCount].Cells["guid"].Value = companyList_[i].ID.ToString();
								}
							}
						}
						break;
					}
				case "contact":
					{
						contactList_ = ParentClass.GetContactList(refresh_list);
						// A null contact list leaves the grid with its new columns and no rows.
						if (contactList_ is null)
						{
							break;
						}
						try
						{
							for (i = 1; Act_DataGrid.Rows.Count <= maxRows && i <= contactList_.Count - 1; i++)
							{
								ParentClass.PluginLog.LogPluginMessage("Contact Iteration # " + Conversions.ToString(i), PriraTor.Interfaces.PluginDebugLevel.pdlTraceLevelThree);
								// Add a row and set the values
								bool match = false;
								// Unlike the company and group branches, this one takes the field
								// to match from SearchBy_Combo, and its case labels match the
								// contact items added by LookupType_Combo_SelectedIndexChanged.
								switch (SearchBy_Combo.SelectedItem.ToString().ToLower())
								{
									case "last name":
										{
											if (Operators.CompareString(contactList_[i].LastName, null, false) != 0)
											{
												if (contactList_[i].LastName.ToLower().StartsWith(search_text) | wildcard & contactList_[i].LastName.ToLower().Contains(search_text))
												{
													match = true;
												}
											}

											break;
										}
									case "first name":
										{
											if (Operators.CompareString(contactList_[i].FirstName, null, false) != 0)
											{
												if (contactList_[i].FirstName.ToLower().StartsWith(search_text) | wildcard & contactList_[i].FirstName.ToLower().Contains(search_text))
												{
													match = true;
												}
											}

											break;
										}
									case "full name":
										{
											if (Operators.CompareString(contactList_[i].FullName, null, false) != 0)
											{
												if (contactList_[i].FullName.ToLower().StartsWith(search_text) | wildcard & contactList_[i].FullName.ToLower().Contains(search_text))
												{
													match = true;
												}
											}

											break;
										}
									case "company":
										{
											if (Operators.CompareString(contactList_[i].Company, null, false) != 0 && (contactList_[i].Company.ToLower().StartsWith(search_text) | wildcard & contactList_[i].Company.ToLower().Contains(search_text)))
											{
												match = true;
											}

											break;
										}
								}

								if (match)
								{
									rowCount = Act_DataGrid.Rows.Add();
									Act_DataGrid.Rows[rowCount].Cells["lastname"].Value = contactList_[i].LastName;
									Act_DataGrid.Rows[rowCount].Cells["firstname"].Value = contactList_[i].FirstName;
									Act_DataGrid.Rows[rowCount].Cells["company"].Value = contactList_[i].Company;
									// Full name goes into a hidden column so that
									// GetCurrentRowValues can return it as the contact's display
									// name.
									Act_DataGrid.Rows[rowCount].Cells["fullname"].Value = contactList_[i].FullName;
									// The guid is stored as text in the hidden column and later
									// becomes ValuesOut[1], the id passed to UploadDocument.
									Act_DataGrid.Rows[rowCount].Cells["guid"].Value = contactList_[i].ID.ToString();
								}
							}
						}
						catch (Exception ex)
						{
							// If an error occurs partway through, the rows added before it stay in
							// the grid.
							ParentClass.PluginLog.LogPluginMessage("Contact List Error: " + ex.Message, PriraTor.Interfaces.PluginDebugLevel.pdlErrorMode);
						}
						break;
					}
				case "group":
					{
						groupList_ = ParentClass.GetGroupList(refresh_list);
						for (i = 1; Act_DataGrid.Rows.Count <= maxRows && i <= groupList_.Count - 1; i++)
						{
							if (Operators.CompareString(groupList_[i].Name, null, false) != 0)
							{
								if (groupList_[i].Name.ToLower().StartsWith(search_text) | wildcard & groupList_[i].Name.ToLower().Contains(search_text))
								{
									rowCount = Act_DataGrid.Rows.Add();
									Act_DataGrid.Rows[rowCount].Cells["group"].Value = groupList_[i].Name;
									Act_DataGrid.Rows[rowCount].Cells["guid"].Value = groupList_[i].ID.ToString();
								}
							}
						}
						break;
					}
			}
			Act_DataGrid.Show();
		}

		public ActBrowser_Form(ref ActBySage_Class parent_class, int dialog_mode) : base()
		{
			Shown += new EventHandler(ActBrowser_Form_Shown);
			Leave += new EventHandler(ActBrowser_Form_Leave);
			Load += new EventHandler(Browse_Dialog_Load);
			// This call is required by the Windows Form Designer.
			InitializeComponent();

			// Add any initialization after the InitializeComponent() call
			ParentClass = parent_class;
			DialogMode = dialog_mode;
			InitialiseForm();
		}

		public void SetColumnMode(string lookup_type)
		{
			Information.Err().Clear();
			try
			{
				ParentClass.PluginLog.LogPluginMessage("Setting KFIBrowse form to " + lookup_type + "mode.", PriraTor.Interfaces.PluginDebugLevel.pdlTraceLevelThree);
				// Clearing all columns rebuilds the grid from scratch for each lookup type; the
				// hidden guid column is always added first.
				Act_DataGrid.Columns.Clear();
				Act_DataGrid.Columns.Add("guid", "guid");
				Act_DataGrid.Columns["guid"].Visible = false;
				switch (lookup_type.ToLower())
				{
					case "contact":
						{
							Act_DataGrid.Columns.Add("lastname", "Last Name");
							Act_DataGrid.Columns.Add("firstname", "First Name");
							Act_DataGrid.Columns.Add("company", "Company");
							Act_DataGrid.Columns.Add("fullname", "Full Name");
							// For the 663-pixel grid this gives 166, 166 and 332 pixels
							// (Math.Round rounds 331.5 to the even 332), so the hidden full-name
							// column takes no space.
							Act_DataGrid.Columns["lastname"].Width = (int) Math.Round(Math.Round(Act_DataGrid.Width / 4d));
							Act_DataGrid.Columns["firstname"].Width = (int) Math.Round(Math.Round(Act_DataGrid.Width / 4d));
							Act_DataGrid.Columns["company"].Width = (int) Math.Round(Math.Round(Act_DataGrid.Width / 2d));
							Act_DataGrid.Columns["lastname"].Visible = true;
							Act_DataGrid.Columns["firstname"].Visible = true;
							Act_DataGrid.Columns["company"].Visible = true;
							Act_DataGrid.Columns["fullname"].Visible = false;
							break;
						}
					case "company":
						{
							Act_DataGrid.Columns.Add("company", "Company");
							// The single visible column is as wide as the whole grid.
							Act_DataGrid.Columns["company"].Width = Convert.ToInt32(Math.Round(Convert.ToDecimal(Act_DataGrid.Width)));
							Act_DataGrid.Columns["company"].Visible = true;
							break;
						}
					case "group":
						{
							Act_DataGrid.Columns.Add("group", "Group");
							Act_DataGrid.Columns["group"].Width = Convert.ToInt32(Math.Round(Convert.ToDecimal(Act_DataGrid.Width)));
							Act_DataGrid.Columns["group"].Visible = true;
							break;
						}
				}

				ParentClass.PluginLog.LogPluginMessage("Displaying columns.", PriraTor.Interfaces.PluginDebugLevel.pdlTraceLevelThree);
				Act_DataGrid.Show();
			}
			catch (Exception exception)
			{
				ParentClass.PluginLog.LogPluginMessage("ActBySageBrowser_Form SetColumnMode Error: " + exception.Message, PriraTor.Interfaces.PluginDebugLevel.pdlTraceLevelOne);
			}
		}

		private void Upload_Button_Click(object sender, EventArgs e)
		{
			Information.Err().Clear();
			try
			{
				string document_title;
				string document_regarding;
				string document_details;
				// No rows means there is nothing to attach to, so focus goes back to the search
				// box.
				if (Act_DataGrid.Rows.Count < 1)
				{
					Interaction.MsgBox("Please select a " + LookupType_Combo.SelectedItem.ToString() + ".", MsgBoxStyle.OkOnly);
					SearchFor_Text.Focus();
					return;
				}
				// The chosen row's values are stored here before the title check, so ValuesOut
				// already holds them even if the method returns early.
				currentRowValuesOut_ = this.GetCurrentRowValues();
				ParentClass.PluginLog.LogPluginMessage("Current Selections GUID = " + ValuesOut[1], PriraTor.Interfaces.PluginDebugLevel.pdlTraceLevelTwo);
				document_title = DocumentTitle_Text.Text;
				document_regarding = Regarding_Text.Text;
				document_details = Details_Text.Text;
				// Only the title is required; Regarding and Details may be blank.
				if (Operators.CompareString(document_title, "", false) == 0)
				{
					Interaction.MsgBox("Please enter a document title.", MsgBoxStyle.Exclamation);
					return;
				}
				// The tab name is lower-cased, for example "History" becomes "history", and the
				// document path comes from the three-argument ShowDialog.
				bool result = ParentClass.UploadDocument(outputDocumentPath_, ValuesOut[1], document_title, document_regarding, document_details, AttachmentTab.ToLower());
				if (result)
				{
					DialogResult = DialogResult.OK;
					ParentClass.PluginLog.LogPluginMessage("Document successfully uploaded", PriraTor.Interfaces.PluginDebugLevel.pdlTraceLevelTwo);
				}
				else
				{
					DialogResult = DialogResult.Cancel;
					ParentClass.PluginLog.LogPluginMessage("Unable to upload document", PriraTor.Interfaces.PluginDebugLevel.pdlTraceLevelTwo);
				}

				// The form closes after every upload attempt that gets this far, whether it worked
				// or not, and the caller learns the outcome from DialogResult.
				Close();
			}
			catch (Exception exception)
			{
				ParentClass.PluginLog.LogPluginMessage("ActBySageBrowser_Form Upload_Button_Click Error: " + exception.Message, PriraTor.Interfaces.PluginDebugLevel.pdlErrorMode);
				// Any exception during upload is reported to the caller as Cancel.
				DialogResult = DialogResult.Cancel;
				Close();
			}
		}

		private string[] GetCurrentRowValues()
		{
			Information.Err().Clear();
			try
			{
				// Slot 0 receives the name from the type-specific column, slot 1 the guid, and
				// slot 2 is left null.
				string[] retval = new string[3];
				// This depends on LookupType matching the columns that SetColumnMode built; any
				// other value leaves slot 0 null.
				switch (LookupType.ToLower())
				{
					case "company":
						{
							retval[0] = Act_DataGrid.CurrentRow.Cells["company"].Value.ToString();
							break;
						}
					case "contact":
						{
							retval[0] = Act_DataGrid.CurrentRow.Cells["fullname"].Value.ToString();
							break;
						}
					case "group":
						{
							retval[0] = Act_DataGrid.CurrentRow.Cells["group"].Value.ToString();
							break;
						}
				}

				retval[1] = Act_DataGrid.CurrentRow.Cells["guid"].Value.ToString();
				return retval;
			}
			catch (Exception exception)
			{
				parentClass_.PluginLog.LogPluginMessage("ActBySageBrowser_Form GetCurrentRowValues Error: " + exception.Message, PriraTor.Interfaces.PluginDebugLevel.pdlTraceLevelOne);
			}

			// Only reached after an exception, for example when there is no current row, and
			// callers then get null.
			return null;
		}

		public string[] ValuesOut
		{
			get
			{
				ParentClass.PluginLog.LogPluginMessage("Retrieving Values Out", PriraTor.Interfaces.PluginDebugLevel.pdlTraceLevelThree);
				return currentRowValuesOut_;
			}
		}

		private void Cancel_Button_Click(object sender, EventArgs e)
		{
			DialogResult = DialogResult.Cancel;
			Close();
		}

		public string DefaultLookupType
		{
			get
			{
				ParentClass.PluginLog.LogPluginMessage("Retrieving default lookup type", PriraTor.Interfaces.PluginDebugLevel.pdlTraceLevelThree);
				return lookupType_;
			}
			set
			{
				lookupType_ = value;
				// The indexes 0 to 2 match the designer's item order Company, Contact, Group;
				// setting SelectedIndex raises SelectedIndexChanged, which refills SearchBy_Combo.
				// An unknown value is still stored but leaves the combo as it was.
				switch (value.ToLower())
				{
					case "company":
						{
							LookupType_Combo.SelectedIndex = 0;
							break;
						}
					case "contact":
						{
							LookupType_Combo.SelectedIndex = 1;
							break;
						}
					case "group":
						{
							LookupType_Combo.SelectedIndex = 2;
							break;
						}
				}
			}
		}

		public string DefaultAttachmentTab
		{
			get
			{
				ParentClass.PluginLog.LogPluginMessage("Retrieving default attachment tab", PriraTor.Interfaces.PluginDebugLevel.pdlTraceLevelThree);
				return attachmentTab_;
			}
			set
			{
				attachmentTab_ = value;
				// This switches on the value just stored.
				switch (value.ToLower())
				{
					// Index 0 is "History" and 1 is "Document", the designer's item order; this
					// also raises AttachToTab_Combo_SelectedIndexChanged.
					case "history":
						{
							AttachToTab_Combo.SelectedIndex = 0;
							break;
						}
					case "document":
						{
							AttachToTab_Combo.SelectedIndex = 1;
							break;
						}
				}
			}
		}

		private void ActBrowser_Form_Leave(object sender, EventArgs e)
		{
			// When the form loses focus the free-text upload fields are cleared, but the document
			// title is kept.
			Regarding_Text.Text = "";
			Details_Text.Text = "";
		}

		private void Browse_Dialog_Load(object sender, EventArgs e)
		{
			Information.Err().Clear();
			try
			{
				SelectRow_Button.Enabled = true;
				Upload_Button.Enabled = true;
				RefreshList_Button.Enabled = true;
				// AttachmentTab's getter reads this same combo, so this line writes back the
				// current selection.
				AttachToTab_Combo.Text = AttachmentTab;
				LookupType_Combo.Text = LookupType;
				// Calling the handler directly fills SearchBy_Combo and sets LookupType even when
				// setting Text did not change the index and no event fired.
				LookupType_Combo_SelectedIndexChanged(RuntimeHelpers.GetObjectValue(new object()), new EventArgs());
			}
			catch (Exception exception)
			{
				parentClass_.PluginLog.LogPluginMessage("ActBySageBrowser_Form Browse_Dialog_Load Error: " + exception.Message, PriraTor.Interfaces.PluginDebugLevel.pdlTraceLevelOne);
			}
		}

		public int DialogMode
		{
			get
			{
				ParentClass.PluginLog.LogPluginMessage("Retrieving dialog mode", PriraTor.Interfaces.PluginDebugLevel.pdlTraceLevelThree);
				return dialogMode_;
			}
			set
			{
				dialogMode_ = value;
			}
		}

		private void InitialiseForm()
		{
			Information.Err().Clear();
			try
			{
				if (DialogMode < 0 | DialogMode > 1)
				{
					ParentClass.PluginLog.LogPluginMessage("Incorrect dialog mode specified. Using EDRMS mode.", PriraTor.Interfaces.PluginDebugLevel.pdlTraceLevelOne);
					DialogMode = 1;
				}
				// The gap in pixels between stacked frames and above the buttons.
				int top = 5;
				switch (DialogMode)
				{
					case 0:
						{
							// Browser
							UploadDetails_Frame.Hide();
							SearchCriteria_Frame.Show();
							SearchResults_Frame.Show();
							UploadDetails_Frame.Top = top;
							SearchCriteria_Frame.Top = top;
							// With the upload frame hidden: criteria Top 5, Bottom 89; results Top
							// 94, Bottom 319; buttons Top 324; Height 324 + 33 + 40 = 397.
							SearchResults_Frame.Top = SearchCriteria_Frame.Bottom + top;
							Cancel_Button.Show();
							RefreshList_Button.Show();
							SelectRow_Button.Show();
							Upload_Button.Hide();
							Cancel_Button.Top = SearchResults_Frame.Bottom + top;
							RefreshList_Button.Top = SearchResults_Frame.Bottom + top;
							SelectRow_Button.Top = SearchResults_Frame.Bottom + top;
							this.Height = RefreshList_Button.Top + RefreshList_Button.Height + 40;
							break;
						}
					case 1: // EDRMS
						{
							UploadDetails_Frame.Show();
							SearchCriteria_Frame.Show();
							SearchResults_Frame.Show();
							UploadDetails_Frame.Top = top;
							// Upload frame Bottom 124 puts criteria at 129 (Bottom 213) and
							// results at 218 (Bottom 443); buttons go to 448, and the form Height
							// becomes 448 + 33 + 40 = 521.
							SearchCriteria_Frame.Top = UploadDetails_Frame.Bottom + top;
							SearchResults_Frame.Top = SearchCriteria_Frame.Bottom + top;
							Cancel_Button.Show();
							RefreshList_Button.Show();
							SelectRow_Button.Hide();
							Upload_Button.Show();
							Cancel_Button.Top = SearchResults_Frame.Bottom + top;
							RefreshList_Button.Top = SearchResults_Frame.Bottom + top;
							// This lines up the right edges: 608 − (102 − 73) = 579, and 579 + 102
							// = 681 = 608 + 73, so Upload sits where the hidden Select button
							// would be.
							Upload_Button.Left = SelectRow_Button.Left - (Upload_Button.Width - SelectRow_Button.Width);
							Upload_Button.Top = SearchResults_Frame.Bottom + top;
							this.Height = RefreshList_Button.Top + RefreshList_Button.Height + 40;
							break;
						}
				}
			}
			catch (Exception exception)
			{
				parentClass_.PluginLog.LogPluginMessage("ActBySageBrowser_Form InitialiseForm Error: " + exception.Message, PriraTor.Interfaces.PluginDebugLevel.pdlTraceLevelOne);
			}
		}

		private void Search_Button_Click(object sender, EventArgs e)
		{
			Information.Err().Clear();
			try
			{
				// The wait cursor is set back to the default on both the normal path and the
				// exception path.
				this.Cursor = Cursors.WaitCursor;
				this.GetEntityList(LookupType_Combo.SelectedItem.ToString(), SearchBy_Combo.SelectedItem.ToString(), SearchFor_Text.Text);
				RefreshList_Button.Enabled = true;
				if (Act_DataGrid.Rows.Count > 0)
				{
					Act_DataGrid.Focus();
				}
				else
				{
					Search_Button.Focus();
				}

				this.Cursor = Cursors.Default;
			}
			catch (Exception exception)
			{
				this.Cursor = Cursors.Default;
				ParentClass.PluginLog.LogPluginMessage("ActBySageBrowser_Form Search_Button_Click Error: " + exception.Message, PriraTor.Interfaces.PluginDebugLevel.pdlTraceLevelOne);
			}
		}

		private void RefreshList_Button_Click(object sender, EventArgs e)
		{
			// REFRESH MODE
			ParentClass.PluginLog.LogPluginMessage("ActBySageBrowser_Form RefreshList_Button_Click Error: " + Information.Err().Description, PriraTor.Interfaces.PluginDebugLevel.pdlTraceLevelThree);
			// Passing true as refresh_list makes the parent class's list getters run in refresh
			// mode; otherwise this is the same as a search.
			this.GetEntityList(LookupType_Combo.SelectedItem.ToString(), SearchBy_Combo.SelectedItem.ToString(), SearchFor_Text.Text, true);
		}

		private void LookupType_Combo_SelectedIndexChanged(object sender, EventArgs e)
		{
			Information.Err().Clear();
			try
			{
				// Clearing first stops search fields from a previous lookup type from carrying
				// over.
				SearchBy_Combo.Items.Clear();
				string[] values;
				switch (LookupType_Combo.SelectedItem.ToString().ToLower())
				{
					case "company":
						{
							LookupType = "company";
							// Splitting a string that has no comma gives a one-item array, so
							// company and group each offer a single search field.
							values = Strings.Split("Company Name", ",");
							SearchBy_Combo.Items.AddRange(values);
							break;
						}
					case "contact":
						{
							LookupType = "contact";
							values = Strings.Split("First Name,Last Name,Full Name,Company", ",");
							SearchBy_Combo.Items.AddRange(values);
							break;
						}
					case "group":
						{
							LookupType = "group";
							values = Strings.Split("Group Name", ",");
							SearchBy_Combo.Items.AddRange(values);
							break;
						}
				}

				// The first field is always preselected, so SearchBy_Combo.SelectedItem is not
				// null when a search runs.
				SearchBy_Combo.SelectedIndex = 0;
			}
			catch (Exception exception)
			{
				parentClass_.PluginLog.LogPluginMessage("ActBySageBrowser_Form LookupType_Combo_SelectedIndexChanged Error: " + exception.Message, PriraTor.Interfaces.PluginDebugLevel.pdlTraceLevelOne);
			}
		}

		private void AttachToTab_Combo_SelectedIndexChanged(object sender, EventArgs e)
		{
			Information.Err().Clear();
			try
			{
				// History (0) uses Regarding and Details, so they are enabled; Document (1)
				// disables them. Other indexes, including -1, leave them unchanged.
				switch (AttachToTab_Combo.SelectedIndex)
				{
					case 0:
						{
							Details_label.Enabled = true;
							Details_Text.Enabled = true;
							Regarding_Label.Enabled = true;
							Regarding_Text.Enabled = true;
							break;
						}
					case 1:
						{
							Details_label.Enabled = false;
							Details_Text.Enabled = false;
							Regarding_Label.Enabled = false;
							Regarding_Text.Enabled = false;
							break;
						}
				}
			}
			catch (Exception exception)
			{
				ParentClass.PluginLog.LogPluginMessage("ActBySageBrowser_Form AttachToTab_Combo_SelectedIndexChanged Error: " + exception.Message, PriraTor.Interfaces.PluginDebugLevel.pdlTraceLevelOne);
			}
		}

		private void Act_DataGrid_CellClick(object sender, DataGridViewCellEventArgs e)
		{
			Information.Err().Clear();
			try
			{
				if (Act_DataGrid.RowCount > 0)
				{
					// Selecting the whole row of the clicked cell makes it the grid's current row,
					// which GetCurrentRowValues reads.
					Act_DataGrid.Rows[Act_DataGrid.SelectedCells[0].RowIndex].Selected = true;
					SelectRow_Button.Enabled = true;
					Upload_Button.Enabled = true;
				}
				else
				{
					SelectRow_Button.Enabled = false;
					Upload_Button.Enabled = false;
				}
			}
			catch (Exception exception)
			{
				ParentClass.PluginLog.LogPluginMessage("ActBySageBrowser_Form Act_DataGrid_CellClick Error: " + exception.Message, PriraTor.Interfaces.PluginDebugLevel.pdlTraceLevelOne);
			}
		}

		private void Act_DataGrid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
		{
			Information.Err().Clear();
			try
			{
				// Double-click does the same as the mode's main button: Select in browser mode,
				// Upload otherwise.
				if (dialogMode_ == 0)
				{
					Act_DataGrid.Rows[Act_DataGrid.SelectedCells[0].RowIndex].Selected = true;
					SelectRow_Button_Click(RuntimeHelpers.GetObjectValue(new object()), new EventArgs());
				}
				else
				{
					Upload_Button_Click(RuntimeHelpers.GetObjectValue(new object()), new EventArgs());
				}
			}
			catch (Exception exception)
			{
				ParentClass.PluginLog.LogPluginMessage("ActBySageBrowser_Form Act_DataGrid_CellDoubleClick Error: " + exception.Message, PriraTor.Interfaces.PluginDebugLevel.pdlTraceLevelOne);
			}
		}

		public DialogResult ShowDialog(string lookup_type)
		{
			// The lookup type must be set before ShowDialog, because the Load handler copies it
			// into LookupType_Combo.
			LookupType = lookup_type;
			return ShowDialog();
		}

		public DialogResult ShowDialog(string lookup_type, string attachment_tab, string output_document_path)
		{
			LookupType = lookup_type;
			// Setting this selects the combo item now, and the Load handler then reads it back
			// from the combo.
			AttachmentTab = attachment_tab;
			// This path is used only by Upload_Button_Click.
			outputDocumentPath_ = output_document_path;
			return ShowDialog();
		}

		private void ActBrowser_Form_Shown(object sender, EventArgs e)
		{
			Information.Err().Clear();
			try
			{
				// Focus goes to the first field the user normally fills in: the search text when
				// browsing, the document title when uploading.
				if (DialogMode == 0)
				{
					SearchFor_Text.Focus();
				}
				else
				{
					DocumentTitle_Text.Focus();
				}
			}
			catch (Exception exception)
			{
				ParentClass.PluginLog.LogPluginMessage("ActBySageBrowser_Form ActBrowser_Form_Shown Error: " + exception.Message, PriraTor.Interfaces.PluginDebugLevel.pdlTraceLevelOne);
			}
		}

		private void SearchFor_Text_KeyPress(object sender, KeyPressEventArgs e)
		{
			Information.Err().Clear();
			try
			{
				// Character 13 is Enter, which runs the search; focus moves to the Search button
				// first so that the search handler starts from there.
				if (Strings.AscW(Conversions.ToString(e.KeyChar)) == 13)
				{
					Search_Button.Focus();
					Search_Button_Click(SearchFor_Text, new EventArgs());
				}
			}
			catch (Exception exception)
			{
				parentClass_.PluginLog.LogPluginMessage("ActBySageBrowser_FormSearchFor_Text_KeyPress Error: " + exception.Message, PriraTor.Interfaces.PluginDebugLevel.pdlTraceLevelOne);
			}
		}

		private void Search_Button_KeyPress(object sender, KeyPressEventArgs e)
		{
			Information.Err().Clear();
			try
			{
				if (Strings.AscW(Conversions.ToString(e.KeyChar)) == 13)
				{
					Search_Button_Click(Search_Button, new EventArgs());
				}
			}
			catch (Exception exception)
			{
				parentClass_.PluginLog.LogPluginMessage("ActBySageBrowser_FormSearch_Button_KeyPress Error: " + exception.Message, PriraTor.Interfaces.PluginDebugLevel.pdlTraceLevelOne);
			}
		}

		private void Act_DataGrid_KeyDown(object sender, KeyEventArgs e)
		{
			Information.Err().Clear();
			try
			{
				// Key value 13 is Enter; in the grid it has the same effect as a double-click.
				if (e.KeyValue == 13)
				{
					if (dialogMode_ == 0)
					{
						Act_DataGrid.Rows[Act_DataGrid.SelectedCells[0].RowIndex].Selected = true;
						SelectRow_Button_Click(RuntimeHelpers.GetObjectValue(new object()), new EventArgs());
					}
					else
					{
						Upload_Button_Click(RuntimeHelpers.GetObjectValue(new object()), new EventArgs());
					}
				}
			}
			catch (Exception exception)
			{
				parentClass_.PluginLog.LogPluginMessage("ActBySageBrowser_FormAct_DataGrid_KeyDown Error: " + exception.Message, PriraTor.Interfaces.PluginDebugLevel.pdlTraceLevelOne);
			}
		}

		private void SelectRow_Button_Click(object sender, EventArgs e)
		{
			Information.Err().Clear();
			try
			{
				// A row count above zero stands in for a selection here, because the grid's
				// current row is the one that gets returned.
				if (Act_DataGrid.Rows.Count > 0)
				{
					currentRowValuesOut_ = this.GetCurrentRowValues();
					// Callers read the chosen row through ValuesOut after ShowDialog returns OK.
					DialogResult = DialogResult.OK;
					Close();
				}
				else
				{
					Interaction.MsgBox("Please select a " + LookupType_Combo.SelectedItem.ToString() + ".", MsgBoxStyle.OkOnly);
					SearchFor_Text.Focus();
				}
			}
			catch (Exception exception)
			{
				parentClass_.PluginLog.LogPluginMessage("SelectRow_Click Error: " + exception.Message, PriraTor.Interfaces.PluginDebugLevel.pdlTraceLevelOne);
			}
		}
	}
}
