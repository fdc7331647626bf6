/*
 * Edits or creates one A/P vendor record in a modal dialog bound to a Sage 300 view.
 * ShowEditVendorForm or ShowCreateVendorForm opens a database link and the vendor view, positions
 * or clears the record, and keeps both open while ShowDialog runs; both are disposed when the
 * dialog returns. The Shown event calls LoadAll, which copies record fields into the four tabs.
 * The OK button calls SaveAll, which copies the tabs back into the record and then inserts or
 * updates it. The _isLoading flag stops the tax group lookup from rebuilding the tax grid while
 * LoadAll fills the form.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using ACCPAC.Advantage;
using PriraTor.PluginUtils.Common;
using FormUtil = PriraTor.PluginUtils.Common.FormCode;
using PriraTor.PluginUtils.Forms;
using Sage300Library.Controls;

namespace Sage300Library.Forms
{
    /// <summary>
    /// Dialog for creating and editing an A/P vendor
    /// </summary>
    public partial class Vendor_Form : BaseForm
    {
        /// <summary>
        /// Set by either Show method and used to open the vendor and tax views and to translate
        /// save errors.
        /// </summary>
        private SessionManager _session;
        /// <summary>
        /// Opened by a Show method in a using block that wraps ShowDialog. It is therefore usable
        /// from the form's event handlers only while the dialog is open, and is disposed when
        /// ShowDialog returns.
        /// </summary>
        private DBLink _dbLink;
        /// <summary>
        /// The vendor view (AP0015) that every Load method reads from and every Save method writes
        /// to; it has the same lifetime as _dbLink.
        /// </summary>
        private ACCPAC.Advantage.View _record;
        /// <summary>
        /// Makes SaveAll call Insert when true and Update when false; it is true only after
        /// ShowCreateVendorForm.
        /// </summary>
        private bool _isNewRecord;
        /// <summary>
        /// True while LoadAll runs, so TaxGroup_LookupControlManager_EntryTextChanged ignores the
        /// tax group changes made in code.
        /// </summary>
        private bool _isLoading;

        /// <summary>
        /// INITIALISES THE CLASS
        /// </summary>
        /// <param name="settings"></param>
        /// <param name="logger"></param>
        public Vendor_Form(PluginSettings settings, PluginLogger logger) : base(settings, logger)
        {
            // Only builds the controls and wires the lookup managers; no record data is read until
            // the Shown event calls LoadAll.
            InitializeComponent();
        }

        /// <summary>
        /// SHOWS THE FORM TO EDIT AN EXISTING VENDOR
        /// </summary>
        /// <param name="session"></param>
        /// <param name="vendor_id"></param>
        /// <returns></returns>
        public DialogResult ShowEditVendorForm(SessionManager session, string vendor_id)
        {
            try
            {
                // SAVE THE SESSION AND FLAG THIS AS AN EXISTING RECORD
                _session = session;
                // Makes SaveAll update the fetched record instead of inserting a new one.
                _isNewRecord = false;
                // Both using blocks wrap ShowDialog, so the link and view stay open while the user
                // works in the form and are disposed as soon as it closes.
                using (_dbLink = _session.OpenDBLink(false))
                using (_record = _session.OpenView(_dbLink, "AP0015"))
                {
                    // Double quotes are stripped from the id before it is placed inside the quoted
                    // filter, e.g. an id of AB"C is looked up as ABC.
                    var filter = string.Format("VENDORID = \"{0}\"", EscapeFilterValue(vendor_id)); 
                    _pluginLogger.LogInfoNormal("Getting AP vendor record: {0}", vendor_id);
                    // FilterFetch returns false when no vendor matches, and in that case the form
                    // is never shown.
                    _record.FilterSelect(filter, true, 0, ViewFilterOrigin.ViewFilterOriginDefault);
                    if (_record.FilterFetch(false))
                    {
                        // RECORD EXISTS - SHOW THE FORM
                        return ShowDialog();
                    }
                    else
                    {
                        // Only a warning is logged, and the method falls through to return Abort.
                        _pluginLogger.LogWarnNormal("AP vendor {0} not found", vendor_id);
                    }
                }
            }
            catch (Exception ex)
            {
                _pluginLogger.LogException(ex);
            }
            // Reached when the vendor is not found or an exception was caught and logged, so the
            // caller gets Abort instead of OK or Cancel.
            return DialogResult.Abort;
        }

        /// <summary>
        /// SHOWS THE FORM TO CREATE A NEW VENDOR
        /// </summary>
        /// <param name="session"></param>
        /// <param name="vendor_id"></param>
        /// <returns></returns>
        public DialogResult ShowCreateVendorForm(SessionManager session, out string vendor_id)
        {
            // Stays empty unless the user saves with OK, so Cancel and failures return an empty
            // id.
            vendor_id = "";
            try
            {
                // SAVE THE SESSION AND FLAG THIS AS A NEW RECORD
                _session = session;
                // Makes SaveAll call Insert rather than Update.
                _isNewRecord = true;
                using (_dbLink = _session.OpenDBLink(false))
                using (_record = _session.OpenView(_dbLink, "AP0015"))
                {
                    _pluginLogger.LogInfoNormal("Creating new AP vendor record");
                    // Clears the view to a blank record, which LoadAll displays and SaveAll fills
                    // before the Insert.
                    _record.RecordClear();
                    if (ShowDialog() == DialogResult.OK)
                    {
                        // Read after the dialog closes but still inside the using blocks, so the
                        // view still holds the record that SaveAll inserted.
                        vendor_id = Convert.ToString(_record.Fields.FieldByName("VENDORID").Value);
                        _pluginLogger.LogInfoNormal("New vendor id: {0}", vendor_id);
                    }
                }
            }
            catch (Exception ex)
            {
                _pluginLogger.LogException(ex);
                // Setting the form's DialogResult makes the return below report Abort after a
                // failure.
                DialogResult = DialogResult.Abort;
            }
            // Returns the form's own DialogResult property, which OK_Button_Click or
            // Cancel_Button_Click set before closing.
            return DialogResult;
        }

        /// <summary>
        /// LOADS THE DATA FOR ALL THE TABS
        /// </summary>
        private void LoadAll()
        {
            // Shows a wait cursor and disables the form during the load. The finally block
            // restores both and clears _isLoading even if a field read throws.
            FormUtil.SetWaitCursor(this);
            FormUtil.DisableControl(this);
            _isLoading = true;
            try
            {
                // ID AND NAME
                VendorNumber_TextBox.Text = Convert.ToString(_record.Fields.FieldByName("VENDORID").Value);
                VendorName_TextBox.Text = Convert.ToString(_record.Fields.FieldByName("VENDNAME").Value);

                // FORMAT LOOK UP CONTROLS
                GroupCode_LookupControlManager.Initialise(SettingsStore, _pluginSettings, _pluginLogger, _session, _dbLink);
                AccountSet_LookupControlManager.Initialise(SettingsStore, _pluginSettings, _pluginLogger, _session, _dbLink);
                TermsCode_LookupControlManager.Initialise(SettingsStore, _pluginSettings, _pluginLogger, _session, _dbLink);
                BanksCode_LookupControlManager.Initialise(SettingsStore, _pluginSettings, _pluginLogger, _session, _dbLink);
                PaymentCode_LookupControlManager.Initialise(SettingsStore, _pluginSettings, _pluginLogger, _session, _dbLink);
                DistributionSet_LookupControlManager.Initialise(SettingsStore, _pluginSettings, _pluginLogger, _session, _dbLink);
                DistributionCode_LookupControlManager.Initialise(SettingsStore, _pluginSettings, _pluginLogger, _session, _dbLink);
                GLAccount_LookupControlManager.Initialise(SettingsStore, _pluginSettings, _pluginLogger, _session, _dbLink);
                TaxGroup_LookupControlManager.Initialise(SettingsStore, _pluginSettings, _pluginLogger, _session, _dbLink);
                RetainageTerms_LookupControlManager.Initialise(SettingsStore, _pluginSettings, _pluginLogger, _session, _dbLink);

                // LOAD THE DATA
                TaxGroup_LookupControlManager.EntryTextChanged += TaxGroup_LookupControlManager_EntryTextChanged;
                LoadAddressTab();
                LoadContactTab();
                LoadProcessingTab();
                LoadInvoicingTab();
            }
            finally
            {
                FormUtil.SetDefaultCursor(this);
                FormUtil.EnableControl(this);
                _isLoading = false;
            }
        }

        /// <summary>
        /// LOADS THE ADDRESS TAB
        /// </summary>
        private void LoadAddressTab()
        {
            // GROUP CODE (FIRE THE DATA CHANGE EVENT BECAUSE IT DOESNT GET FIRED WHEN WE SET THE VALUE)
            GroupCode_TextBox.Text = Convert.ToString(_record.Fields.FieldByName("IDGRP").Value);
            // Setting Text in code does not refresh the description, so the manager is told to
            // look it up for the new code.
            GroupCode_LookupControlManager.UpdateDescription();

            // ON HOLD
            OnHold_CheckBox.Checked = Convert.ToInt16(_record.Fields.FieldByName("SWHOLD").Value) == 1;

            // LAST MAINTAINED
            if (_record.Fields.FieldByName("DATELASTMN").Value != null)
            {
                // Filled only when the field is not null; otherwise the read-only box keeps its
                // current text.
                LastMaintained_TextBox.Text = Convert.ToDateTime(_record.Fields.FieldByName("DATELASTMN").Value).ToShortDateString();
            }

            // ACTIVE
            Inactive_CheckBox.Checked = Convert.ToInt16(_record.Fields.FieldByName("SWACTV").Value) == 0;

            // SHORT NAME
            ShortName_TextBox.Text = Convert.ToString(_record.Fields.FieldByName("SHORTNAME").Value);

            // START DATE
            if (_record.Fields.FieldByName("DATESTART").Value != null)
            {
                // When the field is null, the picker keeps its current value.
                StartDate_DateTimePicker.Value = Convert.ToDateTime(_record.Fields.FieldByName("DATESTART").Value);
            }

            // LEGAL NAME
            LegalName_TextBox.Text = Convert.ToString(_record.Fields.FieldByName("LEGALNAME").Value);

            // ADDRESS
            Address1_TextBox.Text = Convert.ToString(_record.Fields.FieldByName("TEXTSTRE1").Value);
            Address2_TextBox.Text = Convert.ToString(_record.Fields.FieldByName("TEXTSTRE2").Value);
            Address3_TextBox.Text = Convert.ToString(_record.Fields.FieldByName("TEXTSTRE3").Value);
            Address4_TextBox.Text = Convert.ToString(_record.Fields.FieldByName("TEXTSTRE4").Value);
            City_TextBox.Text = Convert.ToString(_record.Fields.FieldByName("NAMECITY").Value);
            State_TextBox.Text = Convert.ToString(_record.Fields.FieldByName("CODESTTE").Value);
            PostCode_TextBox.Text = Convert.ToString(_record.Fields.FieldByName("CODEPSTL").Value);
            Country_TextBox.Text = Convert.ToString(_record.Fields.FieldByName("CODECTRY").Value);
            // Phone and fax numbers pass through FormatPhoneNumberForDisplay here, and
            // SaveAddressTab strips that formatting again with FormatPhoneNumberForOutput.
            Telephone_TextBox.Text = FormatPhoneNumberForDisplay(Convert.ToString(_record.Fields.FieldByName("TEXTPHON1").Value));
            Fax_TextBox.Text = FormatPhoneNumberForDisplay(Convert.ToString(_record.Fields.FieldByName("TEXTPHON2").Value));
            Email_TextBox.Text = Convert.ToString(_record.Fields.FieldByName("EMAIL2").Value);
            WebSite_TextBox.Text = Convert.ToString(_record.Fields.FieldByName("WEBSITE").Value);
        }

        /// <summary>
        /// LOADS THE CONTACT TAB
        /// </summary>
        private void LoadContactTab()
        {
            // CONTACT DETAILS
            Contact_TextBox.Text = Convert.ToString(_record.Fields.FieldByName("NAMECTAC").Value);
            // Uses the same display formatting as the address tab, and SaveContactTab reverses it.
            ContactTelephone_TextBox.Text = FormatPhoneNumberForDisplay(Convert.ToString(_record.Fields.FieldByName("CTACPHONE").Value));
            ContactFax_TextBox.Text = FormatPhoneNumberForDisplay(Convert.ToString(_record.Fields.FieldByName("CTACFAX").Value));
            ContactEmail_TextBox.Text = Convert.ToString(_record.Fields.FieldByName("EMAIL1").Value);
        }

        /// <summary>
        /// LOADS THE PROCESSING TAB
        /// </summary>
        private void LoadProcessingTab()
        {
            // ACCOUNT SET (FIRE THE DATA CHANGE EVENT BECAUSE IT DOESNT GET FIRED WHEN WE SET THE VALUE)
            AccountSet_TextBox.Text = Convert.ToString(_record.Fields.FieldByName("IDACCTSET").Value);
            // Follows the same pattern as the group code: each code box is set, then its manager
            // looks up the description.
            AccountSet_LookupControlManager.UpdateDescription();

            // TERMS CODE (FIRE THE DATA CHANGE EVENT BECAUSE IT DOESNT GET FIRED WHEN WE SET THE VALUE)
            TermsCode_TextBox.Text = Convert.ToString(_record.Fields.FieldByName("TERMSCODE").Value);
            TermsCode_LookupControlManager.UpdateDescription();

            // BANK CODE (FIRE THE DATA CHANGE EVENT BECAUSE IT DOESNT GET FIRED WHEN WE SET THE VALUE)
            BanksCode_TextBox.Text = Convert.ToString(_record.Fields.FieldByName("BANKID").Value);
            BanksCode_LookupControlManager.UpdateDescription();

            // PAYMENT CODE (FIRE THE DATA CHANGE EVENT BECAUSE IT DOESNT GET FIRED WHEN WE SET THE VALUE)
            PaymentCode_TextBox.Text = Convert.ToString(_record.Fields.FieldByName("PAYMCODE").Value);
            PaymentCode_LookupControlManager.UpdateDescription();

            // CHECK LANGUAGE
            CheckLanguage_ComboBox.Items.Clear();
            // The combo is a DropDownList filled from CHEQUE_LANGUAGES, and the stored code is
            // selected by matching its text against those items.
            CheckLanguage_ComboBox.Items.AddRange(CHEQUE_LANGUAGES);
            CheckLanguage_ComboBox.Text = Convert.ToString(_record.Fields.FieldByName("CODECHECK").Value);

            // DELIVERY METHOD
            DeliveryMethod_ComboBox.Items.Clear();
            // The items are the Description attributes of DeliveryMethods in value order: Mail,
            // E-mail, Contact's E-mail.
            DeliveryMethod_ComboBox.Items.AddRange(EnumUtil.GetDescriptions(Enum.GetValues(typeof(DeliveryMethods)) as DeliveryMethods[]));
            // The stored number is cast to the enum and its description is selected, e.g. 2
            // selects E-mail. The values are 0, 2 and 4, not consecutive, so the number is not a
            // list index.
            DeliveryMethod_ComboBox.Text = EnumUtil.GetDescription((DeliveryMethods)Convert.ToInt32(_record.Fields.FieldByName("DELMETHOD").Value));

            // SEPARATE PAYMENTS
            GenerateSeparatePayments_CheckBox.Checked = Convert.ToInt16(_record.Fields.FieldByName("PRTSEPCHKS").Value) == 1;

            // CREDIT LIMIT
            CreditLimit_TextBox.Text = Convert.ToDouble(_record.Fields.FieldByName("AMTCRLIMT").Value).ToString("0.00");
        }


        /// <summary>
        /// LOADS THE INVOICING TAB
        /// </summary>
        private void LoadInvoicingTab()
        {	
        	// DISTRIBUTION METHOD
            DistributeBy_ComboBox.Items.Clear();
            DistributeBy_ComboBox.Items.AddRange(EnumUtil.GetDescriptions(Enum.GetValues(typeof (DistributionMethods)) as DistributionMethods[]));
            // SWDISTBY maps straight onto DistributionMethods: 0 is a distribution set, 1 a
            // distribution code, 2 a G/L account and 3 none.
            DistributeBy_ComboBox.Text = EnumUtil.GetDescription((DistributionMethods)Convert.ToInt32(_record.Fields.FieldByName("SWDISTBY").Value));

        	// DUPLICATE CHECKING
            VendorAndAmount_ComboBox.Items.Clear();
            VendorAndAmount_ComboBox.Items.AddRange(EnumUtil.GetDescriptions(Enum.GetValues(typeof (ValidationTypes)) as ValidationTypes[]));
            // Both duplicate checks use ValidationTypes: 0 is none, 1 warning and 2 error.
            VendorAndAmount_ComboBox.Text = EnumUtil.GetDescription((ValidationTypes)Convert.ToInt32(_record.Fields.FieldByName("DUPAMTCODE").Value));

            VendorAndDate_ComboBox.Items.Clear();
            VendorAndDate_ComboBox.Items.AddRange(EnumUtil.GetDescriptions(Enum.GetValues(typeof (ValidationTypes)) as ValidationTypes[]));
            VendorAndDate_ComboBox.Text = EnumUtil.GetDescription((ValidationTypes)Convert.ToInt32(_record.Fields.FieldByName("DUPDATECD").Value));

            // DISTRIBUTION CODE 
            DistributionSet_TextBox.Text = Convert.ToString(_record.Fields.FieldByName("DISTSETID").Value);
            // All three distribution values are loaded, even though only the one that matches the
            // method is shown.
            DistributionSet_LookupControlManager.UpdateDescription();

            DistributionCode_TextBox.Text = Convert.ToString(_record.Fields.FieldByName("DISTCODE").Value);
            DistributionCode_LookupControlManager.UpdateDescription();

            GLAccount_TextBox.Text = Convert.ToString(_record.Fields.FieldByName("GLACCNT").Value);
            GLAccount_LookupControlManager.UpdateDescription();

            // Called after the three codes are loaded so that the visible lookup matches the
            // stored method. For example, SWDISTBY 2 shows only the G/L account controls, and 3
            // (None) hides all three.
            UpdateInvoicingControls();

            // TAX
            TaxGroup_TextBox.Text = Convert.ToString(_record.Fields.FieldByName("CODETAXGRP").Value);
            // Because _isLoading is still true, this change does not rebuild the grid.
            // PopulateTaxGrid is called at the end of this method instead, once the group code is
            // in place.
            TaxGroup_LookupControlManager.UpdateDescription();

            // Retainage percent and days are shown as the field's text, and SaveInvoicingTab
            // writes the text back without parsing it.
            RetainagePercent_TextBox.Text = Convert.ToString(_record.Fields.FieldByName("RTGPERCENT").Value);
            RetentionPeriod_TextBox.Text = Convert.ToString(_record.Fields.FieldByName("RTGDAYS").Value);
            RetainageTerms_TextBox.Text = Convert.ToString(_record.Fields.FieldByName("RTGTERMS").Value);
            RetainageTerms_LookupControlManager.UpdateDescription();


            TaxReporting_ComboBox.Items.Clear();
            TaxReporting_ComboBox.Items.AddRange(EnumUtil.GetDescriptions(Enum.GetValues(typeof(TaxReporting)) as TaxReporting[]));
            // TAXRPTSW values 0, 1 and 2 select None, 1099 and CPRS.
            TaxReporting_ComboBox.Text = EnumUtil.GetDescription((TaxReporting)Convert.ToInt32(_record.Fields.FieldByName("TAXRPTSW").Value));

            // GRID
            PopulateTaxGrid();
        }

        /// <summary>
        /// LOAD THE TAXES GRID
        /// </summary>
        private void PopulateTaxGrid()
        {
            // Runs both at load and whenever the user changes the tax group; the cursor is
            // restored in finally.
            FormUtil.SetWaitCursor(this);
            try
            {
                // POPULATE THE TAXES GRID
                using (ACCPAC.Advantage.View existingTaxView = _session.OpenView(_dbLink, "TX0003"))
                {
                    // Keys the TX0003 view by the text now in the tax group box, with the same
                    // TTYPE = 2 condition that the tax group lookup uses as its
                    // SearchFilterSuffix.
                    var filter = string.Format("GROUPID = \"{0}\" AND TTYPE = 2", EscapeFilterValue(TaxGroup_TextBox.Text));
                    existingTaxView.FilterSelect(filter, true, 0, ViewFilterOrigin.ViewFilterOriginDefault);
                    // If no group matches, the grid is not cleared and keeps whatever rows it
                    // already had.
                    if (existingTaxView.FilterFetch(false))
                    {
                        // POPULATE THE TAXES
                        Tax_DataGridView.Rows.Clear();
                        // A group has five authority slots, AUTHORITY1 to AUTHORITY5, and each
                        // non-empty slot adds one row.
                        for (int i = 1; i <= 5; i++)
                        {
                            string taxAuthority = Convert.ToString(existingTaxView.Fields.FieldByName("AUTHORITY" + i).Value);
                            // Empty slots are skipped, so row positions follow only the non-empty
                            // authorities.
                            if (!string.IsNullOrEmpty(taxAuthority))
                            {
                                int rowIndex = Tax_DataGridView.Rows.Add();
                                Tax_DataGridView.Rows[rowIndex].Cells[TaxAuthority_Column.Index].Value = taxAuthority;
                                // The class, registration number and tax-included flag come from
                                // the vendor field with the same suffix, e.g. AUTHORITY3 pairs
                                // with TAXCLASS3, IDTAXREGI3 and SWTXINC3.
                                Tax_DataGridView.Rows[rowIndex].Cells[TaxClass_Column.Index].Value = Convert.ToString(_record.Fields.FieldByName("TAXCLASS" + i).Value);
                                Tax_DataGridView.Rows[rowIndex].Cells[RegistrationNumber_Column.Index].Value = Convert.ToString(_record.Fields.FieldByName("IDTAXREGI" + i).Value);
                                // SWTXINC 1 shows Yes and any other number shows No, matching the
                                // two items of the combo column.
                                Tax_DataGridView.Rows[rowIndex].Cells[TaxIncluded_Column.Index].Value = Convert.ToInt32(_record.Fields.FieldByName("SWTXINC" + i).Value) == 1 ? "Yes" : "No";
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Failures are only logged, not shown to the user.
                _pluginLogger.LogException(ex);
            }
            finally
            {
                FormUtil.SetDefaultCursor(this);
            }
        }

        /// <summary>
        /// REMOVES DOUBLE QUOTES SO A VALUE CANNOT BREAK OUT OF A QUOTED VIEW FILTER
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private static string EscapeFilterValue(string value)
        {
            // Null becomes an empty string and every double quote is removed, e.g. AB"C becomes
            // ABC; nothing else is changed.
            return value == null ? "" : value.Replace("\"", "");
        }

        /// <summary>
        /// FORMATS THE PHONE NUMBER FOR DISPLAY ON THE FORM
        /// </summary>
        /// <param name="phone_number"></param>
        /// <returns></returns>
        private string FormatPhoneNumberForDisplay(string phone_number)
        {
            // Null or empty input skips all formatting and reaches the final return.
            if (!string.IsNullOrEmpty(phone_number))
            {
                // Collects the run of leading plus signs, e.g. "++44" gives "++".
                string prefix = new string(phone_number.TakeWhile(c => c == '+').ToArray());
                // Skips formatting when the text consists only of plus signs.
                if (phone_number.Length - prefix.Length > 0)
                {
                    // STRIP OUT THE + IF AVAILABLE SO WE CAN DETERMINE THE BASE PHONE NUMBER
                    if (prefix.Length > 0)
                    {
                        phone_number = phone_number.Substring(prefix.Length);
                    }
                    // THE REMAINING TEXT IS ONLY FORMATTED WHEN IT IS A NUMBER WITHOUT A LEADING
                    // ZERO. OTHERWISE IT IS SHOWN AS STORED.
                    long number;
                    // Parsing into a long would drop a leading zero. Such numbers, and text that
                    // is not a whole number such as 555-1234, are therefore returned as typed,
                    // with the prefix restored.
                    if (phone_number.StartsWith("0") || !long.TryParse(phone_number, out number))
                    {
                        return prefix + phone_number;
                    }
                    // Only these three culture names get a pattern. Custom # placeholders fill
                    // from the right, so in en-US 5551234567 becomes (555) 123 4567, and in en-AU
                    // 212345678 becomes (2) 1234 5678.
                    switch (System.Globalization.CultureInfo.CurrentCulture.Name)
                    {
                        case "en-AU":
                            return prefix + number.ToString("(##) #### ####");
                        case "en-CA":
                            return prefix + number.ToString("(###) ### ####");
                        case "en-US":
                            return prefix + number.ToString("(###) ### ####");
                    }
                }
            }
            // Reached for null, empty or plus-only input and for cultures that have no pattern
            // above.
            return phone_number;
        }

        /// <summary>
        /// FORMATS THE PHONE NUMBER FOR STORING IN THE DATABASE
        /// </summary>
        /// <param name="phone_number"></param>
        /// <returns></returns>
        private string FormatPhoneNumberForOutput(string phone_number)
        {
            // REMOVE BRACKETS, SPACES AND HYPHENS
            return Regex.Replace(phone_number, "[\\(\\) -]", "");
        }

        /// <summary>
        /// SHOWS THE CORRECT DISTRIBUTE BY CONTROLS
        /// </summary>
        private void UpdateInvoicingControls()
        {
            // Drawing is suspended so the three lookups switch visibility in one repaint; finally
            // resumes it even if a step throws.
            FormUtil.SuspendDrawing(this);
            try
            {
                // Maps the selected description back to the enum; when None is selected, all three
                // lookups are hidden.
                var method = EnumUtil.GetValue<DistributionMethods>(DistributeBy_ComboBox.Text);
                DistributionSet_LookupControlManager.Visible = method == DistributionMethods.DistributionSet;
                DistributionCode_LookupControlManager.Visible = method == DistributionMethods.DistributionCode;
                GLAccount_LookupControlManager.Visible = method == DistributionMethods.GLAccount;
            }
            finally
            {
                FormUtil.ResumeDrawing(this);
            }
        }

        /// <summary>
        /// SAVES ALL DATA FROM THE FORM
        /// </summary>
        /// <returns>true if data was saved correctly otherwise false</returns>
        private bool SaveAll()
        {
            // Same wait cursor and disabled form as LoadAll, restored in finally.
            FormUtil.SetWaitCursor(this);
            FormUtil.DisableControl(this);
            try
            {
                // ID AND NAME
                _record.Fields.FieldByName("VENDORID").SetValue(VendorNumber_TextBox.Text, false);
                _record.Fields.FieldByName("VENDNAME").SetValue(VendorName_TextBox.Text, false);

                // SAVE THE DATA FROM EACH TAB
                SaveAddressTab();
                SaveContactTab();
                // SaveProcessingTab throws when the credit limit is not a number. The outer catch
                // then shows the message and returns false, which keeps the dialog open.
                SaveProcessingTab();
                SaveInvoicingTab();
                try
                {
                    if (_isNewRecord)
                    {
                        _pluginLogger.LogInfoNormal("Inserting vendor record");
                        // Insert is used for a record cleared by ShowCreateVendorForm, and Update
                        // for one fetched by ShowEditVendorForm.
                        _record.Insert();
                    }
                    else
                    {
                        _pluginLogger.LogInfoNormal("Updating vendor record");
                        _record.Update();
                    }
                }
                catch (Exception ex)
                {
                    // TRANSLATE THE ERROR
                    _session.FormatException(ex);
                }

                // Reached after Insert or Update, or after FormatException returns without
                // throwing; an exception it raises goes to the outer catch instead.
                return true;
            }
            catch (Exception ex)
            {
                _pluginLogger.LogException(ex);
                // The user sees the exception text, e.g. Credit Limit is not a valid number, and
                // the form stays open for correction.
                MessageBox.Show(ex.Message, "Save Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            finally
            {
                FormUtil.SetDefaultCursor(this);
                FormUtil.EnableControl(this);
            }
        }

        /// <summary>
        /// SAVE THE ADDRESS TAB
        /// </summary>
        private void SaveAddressTab()
        {
            // GROUP CODE
            _record.Fields.FieldByName("IDGRP").SetValue(GroupCode_TextBox.Text, false);
            // ON HOLD
            _record.Fields.FieldByName("SWHOLD").SetValue(OnHold_CheckBox.Checked ? 1 : 0, false);
            // ACTIVE
            _record.Fields.FieldByName("SWACTV").SetValue(Inactive_CheckBox.Checked ? 0 : 1, false);
            // SHORT NAME
            _record.Fields.FieldByName("SHORTNAME").SetValue(ShortName_TextBox.Text, false);
            // START DATE
            _record.Fields.FieldByName("DATESTART").SetValue(StartDate_DateTimePicker.Value, false);
            // LEGAL NAME
            _record.Fields.FieldByName("LEGALNAME").SetValue(LegalName_TextBox.Text, false);
            // ADDRESS
            _record.Fields.FieldByName("TEXTSTRE1").SetValue(Address1_TextBox.Text, false);
            _record.Fields.FieldByName("TEXTSTRE2").SetValue(Address2_TextBox.Text, false);
            _record.Fields.FieldByName("TEXTSTRE3").SetValue(Address3_TextBox.Text, false);
            _record.Fields.FieldByName("TEXTSTRE4").SetValue(Address4_TextBox.Text, false);
            _record.Fields.FieldByName("NAMECITY").SetValue(City_TextBox.Text, false);
            _record.Fields.FieldByName("CODESTTE").SetValue(State_TextBox.Text, false);
            _record.Fields.FieldByName("CODEPSTL").SetValue(PostCode_TextBox.Text, false);
            _record.Fields.FieldByName("CODECTRY").SetValue(Country_TextBox.Text, false);
            // Strips the display formatting, e.g. (555) 123 4567 is stored as 5551234567.
            _record.Fields.FieldByName("TEXTPHON1").SetValue(FormatPhoneNumberForOutput(Telephone_TextBox.Text), false);
            _record.Fields.FieldByName("TEXTPHON2").SetValue(FormatPhoneNumberForOutput(Fax_TextBox.Text), false);
            _record.Fields.FieldByName("EMAIL2").SetValue(Email_TextBox.Text, false);
            _record.Fields.FieldByName("WEBSITE").SetValue(WebSite_TextBox.Text, false);
        }

        /// <summary>
        /// SAVE THE CONTACT TAB
        /// </summary>
        private void SaveContactTab()
        {
            // CONTACT DETAILS
            _record.Fields.FieldByName("NAMECTAC").SetValue(Contact_TextBox.Text, false);
            // Contact phone and fax lose their display formatting in the same way.
            _record.Fields.FieldByName("CTACPHONE").SetValue(FormatPhoneNumberForOutput(ContactTelephone_TextBox.Text), false);
            _record.Fields.FieldByName("CTACFAX").SetValue(FormatPhoneNumberForOutput(ContactFax_TextBox.Text), false);
            _record.Fields.FieldByName("EMAIL1").SetValue(ContactEmail_TextBox.Text, false);
        }

        /// <summary>
        /// SAVE THE PROCESSING TAB
        /// </summary>
        private void SaveProcessingTab()
        {
            // ACCOUNT SET 
            _record.Fields.FieldByName("IDACCTSET").SetValue(AccountSet_TextBox.Text, false);

            // TERMS CODE 
            _record.Fields.FieldByName("TERMSCODE").SetValue(TermsCode_TextBox.Text, false);

            // BANK CODE 
            _record.Fields.FieldByName("BANKID").SetValue(BanksCode_TextBox.Text, false);

            // PAYMENT CODE 
            _record.Fields.FieldByName("PAYMCODE").SetValue(PaymentCode_TextBox.Text, false);

            // CHECK LANGUAGE
            _record.Fields.FieldByName("CODECHECK").SetValue(CheckLanguage_ComboBox.Text, false);

            // DELIVERY METHOD
            _record.Fields.FieldByName("DELMETHOD").SetValue((short)(int)EnumUtil.GetValue<DeliveryMethods>(DeliveryMethod_ComboBox.Text), false);

            // SEPARATE PAYMENTS
            _record.Fields.FieldByName("PRTSEPCHKS").SetValue(GenerateSeparatePayments_CheckBox.Checked ? 1 : 0, false);

            // CREDIT LIMIT
            decimal credit_limit;
            // decimal.TryParse uses the current culture, so in en-US "1,500.00" parses to 1500,
            // while an empty box fails and throws below.
            if (decimal.TryParse(CreditLimit_TextBox.Text, out credit_limit))
            {
                _record.Fields.FieldByName("AMTCRLIMT").SetValue(credit_limit, false);
            }
            else
            {
                // Thrown so that SaveAll stops before Insert or Update and reports this message.
                throw new Exception("Credit Limit is not a valid number");
            }
        }

        /// <summary>
        /// SAVE THE INVOICING TAB
        /// </summary>
        private void SaveInvoicingTab()
        {
            // DISTRIBUTION METHOD
            _record.Fields.FieldByName("SWDISTBY").SetValue((short)(int)EnumUtil.GetValue<DistributionMethods>(DistributeBy_ComboBox.Text), false);

            // DUPLICATE CHECKING
            _record.Fields.FieldByName("DUPAMTCODE").SetValue((short)(int)EnumUtil.GetValue<ValidationTypes>(VendorAndAmount_ComboBox.Text), false);
            _record.Fields.FieldByName("DUPDATECD").SetValue((short)(int)EnumUtil.GetValue<ValidationTypes>(VendorAndDate_ComboBox.Text), false);

            // DISTRIBUTION CODE 
            _record.Fields.FieldByName("DISTCODE").SetValue(DistributionCode_TextBox.Text, false);
            // All three distribution values are written, including those hidden for the current
            // method.
            _record.Fields.FieldByName("DISTSETID").SetValue(DistributionSet_TextBox.Text, false);
            _record.Fields.FieldByName("GLACCNT").SetValue(GLAccount_TextBox.Text, false);

            // TAX
            _record.Fields.FieldByName("CODETAXGRP").SetValue(TaxGroup_TextBox.Text, false);
            // The retainage percent and days are passed as the typed text, not parsed here.
            _record.Fields.FieldByName("RTGPERCENT").SetValue(RetainagePercent_TextBox.Text, false);
            _record.Fields.FieldByName("RTGDAYS").SetValue(RetentionPeriod_TextBox.Text, false);
            _record.Fields.FieldByName("RTGTERMS").SetValue(RetainageTerms_TextBox.Text, false);
            // Each description maps back to 0, 1 or 2 and is written as a short, like the other
            // switch fields.
            _record.Fields.FieldByName("TAXRPTSW").SetValue((short)(int)EnumUtil.GetValue<TaxReporting>(TaxReporting_ComboBox.Text), false);
            // Grid row i is written to the fields with suffix i + 1, so the first row goes to
            // TAXCLASS1, IDTAXREGI1 and SWTXINC1.
            for (int i = 0; i < Tax_DataGridView.RowCount; i++)
            {
                // Convert.ToInt16 turns a null cell into 0 and throws on non-numeric text, which
                // SaveAll reports in its error box.
                _record.Fields.FieldByName("TAXCLASS" + (i + 1)).SetValue(Convert.ToInt16(Tax_DataGridView.Rows[i].Cells[TaxClass_Column.Index].Value), false);
                _record.Fields.FieldByName("IDTAXREGI" + (i + 1)).SetValue(Tax_DataGridView.Rows[i].Cells[RegistrationNumber_Column.Index].Value, false);
                // Only the text Yes stores 1; No or an empty cell stores 0.
                _record.Fields.FieldByName("SWTXINC" + (i + 1)).SetValue(Convert.ToString(Tax_DataGridView.Rows[i].Cells[TaxIncluded_Column.Index].Value) == "Yes" ? 1 : 0, false);
            }
        }

        /// <summary>
        /// SHOWS THE CORRESPONDING DISTRIBUTE BY CONTROLS
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DistributeBy_ComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Keeps the visible distribution lookup in step with the user's selection.
            UpdateInvoicingControls();
        }

        /// <summary>
        /// SAVES THE FORM AND CLOSES IT
        /// </summary>
        private void OK_Button_Click(object sender, EventArgs e)
        {
            // The dialog closes only when SaveAll returns true; on false the user stays in the
            // form.
            if (SaveAll())
            {
                DialogResult = DialogResult.OK;
                Close();
            }
        }

        /// <summary>
        /// CLOSES THE FORM
        /// </summary>
        private void Cancel_Button_Click(object sender, EventArgs e)
        {
            // Nothing is written to the record, and ShowCreateVendorForm then returns Cancel with
            // an empty id.
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// UPDATES THE TAXES GRID
        /// </summary>
        private void TaxGroup_LookupControlManager_EntryTextChanged()
        {
            // Skipped during LoadAll, which fills the grid once itself after the tax group is set.
            if(!_isLoading)
            {
                PopulateTaxGrid();
            }
        }

        /// <summary>
        /// LOADS DATA FOR THE VENDOR
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Vendor_Form_Shown(object sender, EventArgs e)
        {
            // Loading waits for Shown. By then the Show method has opened _record and either
            // positioned it on the vendor or cleared it.
            LoadAll();
        }
    }


}
