/*
 * Uploads a scanned purchase invoice to an AccountRight company file as a bill, and can then
 * record a supplier payment against that bill. The host first calls GetUploadFieldTypes,
 * GetBuiltinUploadFields and GetCustomUploadFields, where the Bill Type and Pay Bill parameters
 * decide which extra line and payment fields are offered. BrowseStaticFieldValue fills field
 * values with the UIDs chosen in search forms. For each document, UploadDocument turns the field
 * values into header, line and payment structures and resolves names or numbers to UIDs through
 * cached lookups on _connection. It then calls the bill upload that matches the bill type and
 * stores the new bill's number in _connection.UploadPurchaseNumber.
 */
using System;
using System.Collections.Generic;
using System.Security;
using System.Windows.Forms;
using System.Globalization;
using System.Text.RegularExpressions;
using System.Linq;

using MYOB.AccountRight.SDK;
using MYOB.AccountRight.SDK.Contracts;
using MYOB.AccountRight.SDK.Contracts.Version2.Inventory;
using MYOB.AccountRight.SDK.Contracts.Version2.Contact;
using MYOB.AccountRight.SDK.Contracts.Version2.Purchase;
using MYOB.AccountRight.SDK.Contracts.Version2.GeneralLedger;
using MYOB.AccountRight.SDK.Services;
using MYOB.AccountRight.SDK.Services.Purchase;
using MYOB.AccountRight.SDK.Services.Contact;
using MYOB.AccountRight.SDK.Services.GeneralLedger;
using MYOB.AccountRight.SDK.Exceptions;

using PriraTor.Interfaces;
using PriraTor.Plugins.Common;
using LinqToQuerystring;
using MyobAccountRightPlugin.Forms;
using MyobAccountRightPlugin.Myob;

namespace MyobAccountRightPlugin.Plugin
{
    /// <summary>
    /// UploadClass Document Plugin handles all document upload processing
    /// </summary>
    internal class Upload : IUpload
    {

        #region Constants

        // Upload parameter constants
        private const string BILL_TYPE_PARAM_ID = "BillType";
        private const string BILL_TYPE_DESCRIPTION = "Select the bill type to upload to the company file. Use the Auto Populate button to return the required upload fields.";
        private const string PAY_BILL_PARAM_ID = "PayBill";
        private const string PAY_BILL_DESCRIPTION = "Check this option to pay the uploaded bill. Use the Auto Populate button to return the required upload fields.";

        // Bill types
        private const string SERVICE_BILL = "Service";
        private const string ITEM_BILL = "Item";
        private const string PROFESSIONAL_BILL = "Professional";
        private const string MISCELLANEOUS_BILL = "Miscellaneous";

        // Field name constants
        private const string SUPPLIER_FIELD_NAME = "Supplier";
        private const string CATEGORY_FIELD_NAME = "Category";
        private const string INVOICE_NUMBER_FIELD_NAME = "Invoice Number";
        private const string INVOICE_DATE_FIELD_NAME = "Invoice Date";
        private const string COMMENTS_FIELD_NAME = "Comments";
        private const string NET_TOTAL_FIELD_NAME = "Net Total";
        private const string TAX_TOTAL_FIELD_NAME = "Tax Total";
        private const string GROSS_TOTAL_FIELD_NAME = "Gross Total";
        private const string IS_TAX_INCLUSIVE_FIELD_NAME = "Is Tax Inclusive";
        private const string JOURNAL_MEMO_FIELD_NAME = "Journal Memo";
        private const string FREIGHT_TOTAL_FIELD_NAME = "Freight Total";
        private const string FREIGHT_TAX_CODE_FIELD_NAME = "Freight Tax Code";

        /// <summary>
        /// Holds the path of a CSV file of invoice lines; when it is set, each "Line:" field names
        /// a CSV column instead of holding a value (see GetInvoiceLinesFromIndexFile).
        /// </summary>
        private const string LINE_ITEMS_INDEX_PATH_FIELD_NAME = "Line Items Index Path";

        /// <summary>
        /// The "Line:" prefix is required: GetInvoiceLinesFromIndexFile keeps only fields whose
        /// names start with it when mapping CSV columns.
        /// </summary>
        private const string LINE_DESCRIPTION_FIELD_NAME = "Line: Description";
        private const string LINE_JOB_FIELD_NAME = "Line: Job";
        private const string LINE_TAX_CODE_FIELD_NAME = "Line: Tax Code";
        private const string LINE_TOTAL_FIELD_NAME = "Line: Total";

        /// <summary>
        /// Offered only by GetCustomUploadFields, for the Service, Professional and Miscellaneous
        /// bill types.
        /// </summary>
        private const string LINE_ACCOUNT_FIELD_NAME = "Line: Account";
        private const string LINE_DATE_FIELD_NAME = "Line: Date";

        /// <summary>
        /// Item bill line fields, added by GetCustomUploadFields only when the Item bill type is
        /// selected.
        /// </summary>
        private const string LINE_QUANTITY_FIELD_NAME = "Line: Bill Quantity";
        private const string LINE_DISCOUNT_FIELD_NAME = "Line: Discount percent";
        private const string LINE_INVENTORY_ITEM_FIELD_NAME = "Line: Inventory Item";
        private const string LINE_RECEIVED_QUANTITY_FIELD_NAME = "Line: Received Quantity";
        private const string LINE_UNIT_PRICE_FIELD_NAME = "Line: Unit Price";

        /// <summary>
        /// Payment fields, added only when Pay Bill is checked and read by
        /// GetSupplierPaymentFromUploadFields after a successful bill upload.
        /// </summary>
        private const string PAYMENT_ACCOUNT_FIELD_NAME = "Payment: Account";
        private const string PAYMENT_DATE_FIELD_NAME = "Payment: Date";
        private const string PAYMENT_TOTAL_FIELD_NAME = "Payment: Total";
        private const string PAYMENT_MEMO_FIELD_NAME = "Payment: Memo";

        // Field type constants
        private const string STRING_FIELD_TYPE = "String";
        private const string CURRENCY_FIELD_TYPE = "Currency";
        private const string DATE_FIELD_TYPE = "Date";
        private const string DECIMAL_FIELD_TYPE = "Decimal";

        // Checkbox options
        private const string CHECKBOX_CHECKED = "CheckBox:Checked";
        /// <summary>
        /// Only CHECKBOX_CHECKED is compared for; any other Pay Bill value, including this one,
        /// means no payment is made.
        /// </summary>
        private const string CHECKBOX_UNCHECKED = "CheckBox:Unchecked";

        #endregion

        #region Fields

        /// <summary>
        /// Shared with the rest of the plugin; besides giving access to AccountRight calls and
        /// caches, UploadDocument writes the uploaded bill number into it.
        /// </summary>
        private Connection _connection;

        /// <summary>
        /// Order here is the order of the Bill Type list; the constructor sets Professional as its
        /// default.
        /// </summary>
        private readonly string[] BILL_TYPES = new string[] { SERVICE_BILL, ITEM_BILL, PROFESSIONAL_BILL, MISCELLANEOUS_BILL };

        // Field type arrays
        private string[] STRING_ONLY_FIELD_TYPES = new string[] { STRING_FIELD_TYPE };
        /// <summary>
        /// These field-type arrays are not readonly because they are passed by ref to CreateField
        /// from GetCustomUploadFields, and C# allows a readonly field to be passed by ref only
        /// inside a constructor.
        /// </summary>
        private string[] CURRENCY_ONLY_FIELD_TYPES = new string[] { CURRENCY_FIELD_TYPE };
        private string[] DATE_ONLY_FIELD_TYPES = new string[] { DATE_FIELD_TYPE };
        private string[] DECIMAL_ONLY_FIELD_TYPES = new string[] { DECIMAL_FIELD_TYPE };
        /// <summary>
        /// The full set of types handed to the host by GetUploadFieldTypes; the same array instance
        /// is returned on every call.
        /// </summary>
        private string[] COMMON_FIELD_TYPES = new[] { STRING_FIELD_TYPE, CURRENCY_FIELD_TYPE, DECIMAL_FIELD_TYPE, DATE_FIELD_TYPE };

        // Options arrays
        private readonly string[] CHECKBOX_OPTIONS = new[] { CHECKBOX_CHECKED, CHECKBOX_UNCHECKED };

        /// <summary>
        /// Starts empty and grows through ArrayCode.Append in the constructor; exposed by the
        /// UploadParameters property.
        /// </summary>
        private UserConfigurableParameter[] _params;
        /// <summary>
        /// Header fields plus the line fields common to all bill types; the host receives this same
        /// array instance from GetBuiltinUploadFields.
        /// </summary>
        private UploadTargetField[] _systemFields;

        #endregion

        #region Constructors

        /// <summary>
        /// Builds the two user parameters and the fixed upload fields once per instance, so the
        /// lists stay stable for a batch session; per-bill-type fields are produced later by
        /// GetCustomUploadFields.
        /// </summary>
        internal Upload(Connection connection)
        {
            _connection = connection;

            Helper helper = new Helper();

            // Instantiate all parameters
            _params = new UserConfigurableParameter[0];

            // Bill Type list parameter; its value picks both the extra line fields and the upload
            // call made in UploadDocument.
            ArrayCode.Append(ref _params, helper.CreateLookupParameter(
                BILL_TYPE_PARAM_ID,
                "Bill Type",
                ParameterType.ListBox,
                PROFESSIONAL_BILL,
                BILL_TYPE_DESCRIPTION,
                ref BILL_TYPES,
                false));

            // Pay Bill parameter, shown as a list of two checkbox strings and defaulting to
            // unchecked, so no payment is made unless the user changes it.
            ArrayCode.Append(ref _params, helper.CreateLookupParameter(
                PAY_BILL_PARAM_ID,
                "Pay Bill",
                ParameterType.ListBox,
                CHECKBOX_UNCHECKED,
                PAY_BILL_DESCRIPTION,
                ref CHECKBOX_OPTIONS,
                false));

            //Instantiate all custom fields
            _systemFields = new UploadTargetField[0];

            // Supplier and Category values are later parsed strictly as GUIDs, so the user
            // normally fills them through the search forms in BrowseStaticFieldValue.
            ArrayCode.Append(ref _systemFields, helper.CreateField(SUPPLIER_FIELD_NAME,            "",    false, ref STRING_ONLY_FIELD_TYPES,              STRING_FIELD_TYPE, true, true, 0, 255, true));
            ArrayCode.Append(ref _systemFields, helper.CreateField(CATEGORY_FIELD_NAME,            "",    false, ref STRING_ONLY_FIELD_TYPES,              STRING_FIELD_TYPE, false, false, 0, 255, true));
            ArrayCode.Append(ref _systemFields, helper.CreateField(INVOICE_NUMBER_FIELD_NAME,      "",    false, ref STRING_ONLY_FIELD_TYPES,              STRING_FIELD_TYPE, true, true, 0, 255, false));
            ArrayCode.Append(ref _systemFields, helper.CreateField(INVOICE_DATE_FIELD_NAME,        "",    false, ref DATE_ONLY_FIELD_TYPES,                DATE_FIELD_TYPE, true, true, 0, 255, false));
            ArrayCode.Append(ref _systemFields, helper.CreateField(NET_TOTAL_FIELD_NAME,           "",    false, ref CURRENCY_ONLY_FIELD_TYPES,            CURRENCY_FIELD_TYPE, false, false, 0, 255, false));
            ArrayCode.Append(ref _systemFields, helper.CreateField(TAX_TOTAL_FIELD_NAME,           "",    false, ref CURRENCY_ONLY_FIELD_TYPES,            CURRENCY_FIELD_TYPE, false, false, 0, 255, false));
            ArrayCode.Append(ref _systemFields, helper.CreateField(GROSS_TOTAL_FIELD_NAME,         "",    false, ref CURRENCY_ONLY_FIELD_TYPES,            CURRENCY_FIELD_TYPE, true, true, 0, 255, false));
            // Is Tax Inclusive is the only field given "Y" as its second argument, which
            // ConvertStringToBoolean reads as true.
            ArrayCode.Append(ref _systemFields, helper.CreateField(IS_TAX_INCLUSIVE_FIELD_NAME,    "Y",   false, ref STRING_ONLY_FIELD_TYPES,              STRING_FIELD_TYPE, true, true, 0, 255, false));
            ArrayCode.Append(ref _systemFields, helper.CreateField(COMMENTS_FIELD_NAME,            "",    false, ref STRING_ONLY_FIELD_TYPES,              STRING_FIELD_TYPE, false, false, 0, 255, false));
            ArrayCode.Append(ref _systemFields, helper.CreateField(JOURNAL_MEMO_FIELD_NAME,        "",    false, ref STRING_ONLY_FIELD_TYPES,              STRING_FIELD_TYPE, false, false, 0, 255, false));
            ArrayCode.Append(ref _systemFields, helper.CreateField(FREIGHT_TOTAL_FIELD_NAME,       "",    false, ref CURRENCY_ONLY_FIELD_TYPES,            CURRENCY_FIELD_TYPE, false, false, 0, 255, false));
            ArrayCode.Append(ref _systemFields, helper.CreateField(FREIGHT_TAX_CODE_FIELD_NAME,    "",    false, ref STRING_ONLY_FIELD_TYPES,              STRING_FIELD_TYPE, false, false, 0, 255, true));

            // When this field is left blank, UploadDocument builds a single invoice line from the
            // line field values themselves.
            ArrayCode.Append(ref _systemFields, helper.CreateField(LINE_ITEMS_INDEX_PATH_FIELD_NAME,   "",    false, ref STRING_ONLY_FIELD_TYPES,     STRING_FIELD_TYPE, false, false, 0, 255, false));

            // Line fields shared by all bill types; the type-specific ones come from
            // GetCustomUploadFields.
            ArrayCode.Append(ref _systemFields, helper.CreateField(LINE_DESCRIPTION_FIELD_NAME,    "",    false, ref STRING_ONLY_FIELD_TYPES,              STRING_FIELD_TYPE, false, false, 0, 255, false));
            ArrayCode.Append(ref _systemFields, helper.CreateField(LINE_JOB_FIELD_NAME,            "",    false, ref STRING_ONLY_FIELD_TYPES,              STRING_FIELD_TYPE, false, false, 0, 255, true));
            ArrayCode.Append(ref _systemFields, helper.CreateField(LINE_TAX_CODE_FIELD_NAME,       "",    false, ref STRING_ONLY_FIELD_TYPES,              STRING_FIELD_TYPE, true, true, 0, 255, true));
            ArrayCode.Append(ref _systemFields, helper.CreateField(LINE_TOTAL_FIELD_NAME,          "",    false, ref CURRENCY_ONLY_FIELD_TYPES,            CURRENCY_FIELD_TYPE, true, true, 0, 255, false));
        }

        #endregion

        /// <summary>
        /// Always returns true, so the host lets the user enter field names beyond those the plugin
        /// supplies.
        /// </summary>
        public bool AllowArbitraryFieldNameEntry(ref UserConfigurableParameter[] upload_parameters)
        {
            return true;
        }

        /// <summary>
        /// Called when the user does a right-click on the Value column of a static upload field. Only called for fields where the 
        /// first field type is 'String' and there is a static_field_list provided ie the user should be able to select from a 
        /// pre-defined list of text values or enter their own free text.
        /// </summary>
        /// <param name="field_name">[in] The name of the upload field that the user has right-clicked on</param>
        /// <param name="field_value">[out] A selected string that will be set to the upload field's value, empty to keep it unchanged</param>
        /// <param name="upload_parameters">[in, out] Array of key pair values of all the input parameters configured by the user</param>
        /// <param name="upload_fields">[in, out] Array of all the upload fields. Any modification of values made to the upload fields 
        /// will be reflected in the list used for further processing and logging</param>
        /// <returns>S_OK(1) if the plugin found and set a value, S_FALSE(0) otherwise. To allow users to free text enter into a 
        /// String type field, return 0. This will allow PriraTor to handle the value entry</returns>
        public int BrowseStaticFieldValue(string field_name, ref string field_value, ref UserConfigurableParameter[] upload_parameters, ref UploadTargetField[] upload_fields)
        {
            // Stays 0 for any field without a search form here, which leaves value entry to the
            // host.
            int returnValue = 0;
            switch (field_name)
            {
                // Line and payment account share one account search form, and both store the
                // chosen account's UID.
                case LINE_ACCOUNT_FIELD_NAME:
                case PAYMENT_ACCOUNT_FIELD_NAME:
                    using (AccountSearch_Form form = new AccountSearch_Form())
                    {
                        Account result = null;
                        PluginLogger.LogInfoNormal("Displaying search form for account lookup");
                        DialogResult dialogResult = form.ShowForm(
                            "Search for Account",
                            _connection.AccountRight.GetAccountsFromCache,
                            true,
                            _connection.AccountRight.ServerAllowsToLowerMethod,
                            null,
                            null,
                            out result,
                            null,
                            null);

                        if (dialogResult == DialogResult.OK)
                        {
                            // The UID is written as a GUID string, which the later parsing accepts
                            // directly without a lookup; on Cancel, field_value is left untouched.
                            field_value = result.UID.ToString();
                            returnValue = 1;
                        }
                    }
                    break;

                case CATEGORY_FIELD_NAME:
                    using (CategorySearch_Form form = new CategorySearch_Form())
                    {
                        Category result = null;
                        PluginLogger.LogInfoNormal("Displaying search form for category lookup");
                        DialogResult dialogResult = form.ShowForm(
                            "Search for Category",
                            _connection.AccountRight.GetCategoriesFromCache,
                            true,
                            _connection.AccountRight.ServerAllowsToLowerMethod,
                            null,
                            null,
                            out result,
                            null,
                            null);

                        if (dialogResult == DialogResult.OK)
                        {
                            field_value = result.UID.ToString();
                            returnValue = 1;
                        }
                    }
                    break;

                case LINE_INVENTORY_ITEM_FIELD_NAME:
                    using (ItemSearch_Form form = new ItemSearch_Form())
                    {
                        Item result = null;
                        PluginLogger.LogInfoNormal("Displaying search form for inventory item lookup");
                        DialogResult dialogResult = form.ShowForm(
                            "Search for Inventory Item",
                            _connection.AccountRight.GetItemsFromCache,
                            true,
                            _connection.AccountRight.ServerAllowsToLowerMethod,
                            null,
                            null,
                            out result,
                            null,
                            null);

                        if (dialogResult == DialogResult.OK)
                        {
                            field_value = result.UID.ToString();
                            returnValue = 1;
                        }
                    }
                    break;

                case LINE_JOB_FIELD_NAME:
                    using (JobSearch_Form form = new JobSearch_Form())
                    {
                        Job result = null;
                        PluginLogger.LogInfoNormal("Displaying search form for job lookup");
                        DialogResult dialogResult = form.ShowForm(
                            "Search for Job",
                            _connection.AccountRight.GetJobsFromCache,
                            true,
                            _connection.AccountRight.ServerAllowsToLowerMethod,
                            null,
                            null,
                            out result,
                            null,
                            null);

                        if (dialogResult == DialogResult.OK)
                        {
                            field_value = result.UID.ToString();
                            returnValue = 1;
                        }
                    }
                    break;

                // Unlike the other lookups, suppliers are fetched through GetSuppliers with the
                // form's OData query rather than from a cache, and the delegate ignores the
                // allow_refresh argument.
                case SUPPLIER_FIELD_NAME:
                    using (SupplierSearch_Form form = new SupplierSearch_Form())
                    {
                        Supplier result = null;
                        PluginLogger.LogInfoNormal("Displaying search form for supplier lookup");
                        DialogResult dialogResult = form.ShowForm(
                            "Search for Supplier",
                            new BaseSearch_Form.SearchDelegate(delegate (string odata_query, bool allow_refresh)
                            {
                                return _connection.AccountRight.GetSuppliers(odata_query);
                            }),
                            false,
                            _connection.AccountRight.ServerAllowsToLowerMethod,
                            null,
                            null,
                            out result,
                            null,
                            null);

                        if (dialogResult == DialogResult.OK)
                        {
                            field_value = result.UID.ToString();
                            returnValue = 1;
                        }
                    }
                    break;

                // Line and freight tax codes use the same tax code form; either way the chosen UID
                // goes into the field being browsed.
                case LINE_TAX_CODE_FIELD_NAME:
                    using (TaxCodeSearch_Form form = new TaxCodeSearch_Form())
                    {
                        TaxCode result = null;
                        PluginLogger.LogInfoNormal("Displaying search form for tax code lookup");
                        DialogResult dialogResult = form.ShowForm(
                            "Search for Tax Code",
                            _connection.AccountRight.GetTaxCodesFromCache,
                            true,
                            _connection.AccountRight.ServerAllowsToLowerMethod,
                            null,
                            null,
                            out result,
                            null,
                            null);

                        if (dialogResult == DialogResult.OK)
                        {
                            field_value = result.UID.ToString();
                            returnValue = 1;
                        }
                    }
                    break;

                case FREIGHT_TAX_CODE_FIELD_NAME:
                    using (TaxCodeSearch_Form form = new TaxCodeSearch_Form())
                    {
                        TaxCode result = null;
                        PluginLogger.LogInfoNormal("Displaying search form for tax code lookup");
                        DialogResult dialogResult = form.ShowForm(
                            "Search for Tax Code",
                            _connection.AccountRight.GetTaxCodesFromCache,
                            true,
                            _connection.AccountRight.ServerAllowsToLowerMethod,
                            null,
                            null,
                            out result,
                            null,
                            null);

                        if (dialogResult == DialogResult.OK)
                        {
                            field_value = result.UID.ToString();
                            returnValue = 1;
                        }
                    }
                    break;
            }

            // 1 only when a form closed with OK and a UID was set, otherwise 0.
            return returnValue;
        }

        /// <summary>
        /// Called when the user right-clicks on a custom plugin parameter in the Batch Control window. Only called for
        /// ListBox plugin parameter types ie the user can't edit standard Textbox or Checkbox type parameters.
        /// </summary>
        /// <param name="parameter_id">[in] The Id of the parameter that the user wants to edit</param>
        /// <param name="upload_parameters">[in, out] An array of the current plugin parameters. Can be modified if needed</param>
        /// <param name="value_out">[out] An optional output, can be ignored safely</param>
        /// <returns>S_OK(1) if the user-defined plugin parameter was modified, S_FALSE(0) otherwise</returns>
        public int EditCustomParameter(string parameter_id, ref UserConfigurableParameter[] upload_parameters, ref string value_out)
        {
            // No parameter is edited here, so this always reports that nothing changed.
            int returnValue = 0;

            return returnValue;
        }

        /// <summary>
        /// Called at various times when the batch selection is set or changed. The array of upload field structures returned
        /// by the plugin should not be modified later by the plugin for a particular batch control/generation session (its values
        /// can, of course, be modified at this time).
        /// </summary>
        /// <param name="upload_fields">[out] Contains any user inputted batch index and PriraTor system field values</param>
        /// <returns>S_OK(1) if upload_fields was set accordingly, S_FALSE(0) otherwise</returns>
        public int GetBuiltinUploadFields(ref UploadTargetField[] upload_fields)
        {
            int returnValue = 0;
            // Hands over the constructor-built array itself, not a copy.
            upload_fields = _systemFields;
            returnValue = 1;
            return returnValue;
        }


        /// <summary>
        /// Called at various times when the batch selection is set or changed. The array of upload field structures returned
        /// by the method should not be modified later by the plugin for a particular batch control/generation session (its
        /// values can, of course, be modified at this time).
        /// </summary>
        /// <param name="upload_fields">[in] Contains any user inputted batch index and PriraTor system field values</param>
        /// <param name="upload_parameters">[in] Array of key pair values of all the input parameters configured by the user</param>
        /// <param name="custom_fields">[out] Returns the custom upload fields produced by the plugin</param>
        /// <returns>S_OK(1) if custom_fields was set successfully, S_FALSE(0) otherwise</returns>
        public int GetCustomUploadFields(ref UploadTargetField[] upload_fields, ref UserConfigurableParameter[] upload_parameters, ref UploadTargetField[] custom_fields)
        {
            int returnValue = 0;

            // Rebuilt from empty on every call, so changing the bill type or Pay Bill between
            // calls gives a fresh field set.
            custom_fields = new UploadTargetField[0];

            // An unrecognised or missing bill type matches no case below, so only payment fields,
            // if any, are returned.
            string billType = PluginHelper.GetParameterValue(upload_parameters, BILL_TYPE_PARAM_ID);
            // Exact string comparison with CHECKBOX_CHECKED; any other value means no payment
            // fields.
            bool isPayBillsChecked = PluginHelper.GetParameterValue(upload_parameters, PAY_BILL_PARAM_ID) == CHECKBOX_CHECKED;

            Helper helper = new Helper();

            switch (billType)
            {
                case ITEM_BILL:
                    {
                        PluginLogger.LogInfoNormal("Adding item bill line fields");

                        // Item bills take quantity, discount, item, received quantity and unit
                        // price per line instead of an account.
                        ArrayCode.Append(ref custom_fields, helper.CreateField(LINE_QUANTITY_FIELD_NAME, "", false, ref DECIMAL_ONLY_FIELD_TYPES, DECIMAL_FIELD_TYPE, true, true, 0, 255, false));
                        ArrayCode.Append(ref custom_fields, helper.CreateField(LINE_DISCOUNT_FIELD_NAME, "", false, ref DECIMAL_ONLY_FIELD_TYPES, DECIMAL_FIELD_TYPE, true, true, 0, 255, false));
                        ArrayCode.Append(ref custom_fields, helper.CreateField(LINE_INVENTORY_ITEM_FIELD_NAME, "", false, ref STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, true, true, 0, 255, true));
                        ArrayCode.Append(ref custom_fields, helper.CreateField(LINE_RECEIVED_QUANTITY_FIELD_NAME, "", false, ref DECIMAL_ONLY_FIELD_TYPES, DECIMAL_FIELD_TYPE, true, true, 0, 255, false));
                        ArrayCode.Append(ref custom_fields, helper.CreateField(LINE_UNIT_PRICE_FIELD_NAME, "", false, ref CURRENCY_ONLY_FIELD_TYPES, CURRENCY_FIELD_TYPE, true, true, 0, 255, false));
                        break;
                    }
                case MISCELLANEOUS_BILL:
                    {
                        PluginLogger.LogInfoNormal("Adding miscellaneous bill line fields");

                        // Miscellaneous and Service bills add the same single Line: Account field.
                        ArrayCode.Append(ref custom_fields, helper.CreateField(LINE_ACCOUNT_FIELD_NAME, "", false, ref STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, true, true, 0, 255, true));
                        break;
                    }
                case PROFESSIONAL_BILL:
                    {
                        PluginLogger.LogInfoNormal("Adding professional bill line fields");

                        // Professional bills add a per-line date next to the account.
                        ArrayCode.Append(ref custom_fields, helper.CreateField(LINE_ACCOUNT_FIELD_NAME, "", false, ref STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, true, true, 0, 255, true));
                        ArrayCode.Append(ref custom_fields, helper.CreateField(LINE_DATE_FIELD_NAME, "", false, ref DATE_ONLY_FIELD_TYPES, DATE_FIELD_TYPE, false, false, 0, 255, false));
                        break;
                    }
                case SERVICE_BILL:
                    {
                        PluginLogger.LogInfoNormal("Adding service bill line fields");

                        ArrayCode.Append(ref custom_fields, helper.CreateField(LINE_ACCOUNT_FIELD_NAME, "", false, ref STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, true, true, 0, 255, true));
                        break;
                    }
            }

            // Payment fields are added after the line fields whatever the bill type; Payment:
            // Total is offered as Decimal but is parsed with the currency rules, which also accept
            // plain decimal text.
            if (isPayBillsChecked)
            {
                PluginLogger.LogInfoNormal("Adding payment fields");

                ArrayCode.Append(ref custom_fields, helper.CreateField(PAYMENT_ACCOUNT_FIELD_NAME, "", false, ref STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, true, true, 0, 255, true));
                ArrayCode.Append(ref custom_fields, helper.CreateField(PAYMENT_DATE_FIELD_NAME, "", false, ref DATE_ONLY_FIELD_TYPES, DATE_FIELD_TYPE, true, true, 0, 255, false));
                ArrayCode.Append(ref custom_fields, helper.CreateField(PAYMENT_TOTAL_FIELD_NAME, "", false, ref DECIMAL_ONLY_FIELD_TYPES, DECIMAL_FIELD_TYPE, true, true, 0, 255, false));
                ArrayCode.Append(ref custom_fields, helper.CreateField(PAYMENT_MEMO_FIELD_NAME, "", false, ref STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, false, false, 0, 255, false));
            }

            // Every field produced here is flagged isUserCustom, marking it as a custom field
            // rather than a built-in one.
            for (int i = 0; i < ArrayCode.Length(custom_fields); i++)
            {
                custom_fields[i].isUserCustom = true;
            }

            returnValue = 1;

            return returnValue;
        }

        /// <summary>
        /// Retrieves the list of field types that are supported by the plugin for populating in PriraTor. The array of types should 
        /// only be returned once (and kept around for the lifetime of the plugin DLL).
        /// </summary>
        /// <param name="upload_field_types">[out] Returns the array of upload field types supported by the plugin</param>
        /// <returns>S_OK(1) if upload field types were returned in upload_field_types, S_FALSE(0) otherwise</returns>
        public int GetUploadFieldTypes(ref string[] upload_field_types)
        {
            int returnValue = 0;
            // Returns the shared COMMON_FIELD_TYPES instance each time.
            upload_field_types = COMMON_FIELD_TYPES;
            returnValue = 1;
            return returnValue;
        }

        /// <summary>
        /// Called during background document generation for a batch. Returns true if the document upload was successful, false otherwise
        /// </summary>
        /// <param name="document_path">[in] The file system path to the extracted document/image file</param>
        /// <param name="index_file_path">[in] The file system path to the index file that contains all the index/field values for the 
        /// document/image</param>
        /// <param name="upload_fields">[in, out] Array of all the upload fields. Any modification of values made to the upload fields 
        /// will be reflected in the list used for further processing and logging</param>
        /// <param name="upload_parameters">[in, out] Array of key pair values of all the input parameters configured by the user</param>
        /// <param name="upload_status">[in, out] Allows the upload to communicate back with the calling 
        /// PriraTor framework if required</param>
        /// <returns>True if the document image file was uploaded successfully, false will log 
        /// the document upload as having failed</returns>
        public bool UploadDocument(string document_path, string index_file_path, ref UploadTargetField[] upload_fields, ref UserConfigurableParameter[] upload_parameters, ref IStatusProvider upload_status)
        {
            bool result = false;

            // Cleared first so that a failed upload never leaves an earlier document's bill number
            // in the connection.
            _connection.UploadPurchaseNumber = "";

            try
            {
                PluginLogger.LogInfoNormal("Extracting header field values");
                // Conversion or lookup failures in these helpers throw, and the catch below turns
                // them into a logged failure for this document.
                InvoiceHeaderFields header_fields = GetInvoiceHeaderFromUploadFields(upload_fields);

                string index_path = PluginHelper.GetFieldValue(upload_fields, LINE_ITEMS_INDEX_PATH_FIELD_NAME);

                InvoiceLineFields[] line_fields = null;

                // Single-line mode: with no index path, the Line: field values describe exactly
                // one invoice line.
                if (string.IsNullOrWhiteSpace(index_path))
                {
                    PluginLogger.LogInfoNormal("Extracting invoice line from upload fields");
                    line_fields = new InvoiceLineFields[1];
                    line_fields[0] = GetInvoiceLineFromUploadFields(upload_fields);
                }
                else
                {
                    PluginLogger.LogInfoNormal("Extracting invoice line(s) from line items index file");
                    // Multi-line mode: each data row of the CSV becomes one line, with the Line:
                    // field values read as column names.
                    line_fields = GetInvoiceLinesFromIndexFile(upload_fields, index_path);
                }

                string billType = PluginHelper.GetParameterValue(upload_parameters, BILL_TYPE_PARAM_ID);
                PluginLogger.LogInfoNormal( "Upload Bill Type = {0}", billType);

                // bill_uid stays Guid.Empty and result stays false if the bill type matches none
                // of the cases.
                Guid bill_uid = Guid.Empty;
                string error_message = "";

                // Each case sends the same header and line structures to a different upload call
                // on the AccountRight wrapper, which returns the new bill's UID and any error
                // text.
                switch (billType)
                {
                    case SERVICE_BILL:
                        result = _connection.AccountRight.UploadServiceBill(header_fields, line_fields, out bill_uid, out error_message);
                        break;

                    case ITEM_BILL:
                        result = _connection.AccountRight.UploadItemBill(header_fields, line_fields, out bill_uid, out error_message);
                        break;

                    case PROFESSIONAL_BILL:
                        result = _connection.AccountRight.UploadProfessionalBill(header_fields, line_fields, out bill_uid, out error_message);
                        break;

                    case MISCELLANEOUS_BILL:
                        result = _connection.AccountRight.UploadMiscellaneousBill(header_fields, line_fields, out bill_uid, out error_message);
                        break;
                }

                // The bill number and payment steps run only after a successful upload, because
                // both need bill_uid.
                if (result)
                {
                    PluginLogger.LogInfoNormal("Attempting to get bill purchase number");

                    // If the bill cannot be read back, UploadPurchaseNumber stays empty but the
                    // upload still counts as successful.
                    Bill bill = _connection.AccountRight.GetBillByUid(bill_uid, out error_message);
                    if (bill != null)
                    {
                        PluginLogger.LogInfoNormal("Bill purchase number = {0}", bill.Number);
                        _connection.UploadPurchaseNumber = bill.Number;
                    }

                    // Re-reads the Pay Bill parameter here, so payment fields are read only when
                    // it is checked.
                    bool payBill = PluginHelper.GetParameterValue(upload_parameters, PAY_BILL_PARAM_ID) == CHECKBOX_CHECKED;
                    if (payBill)
                    {
                        PluginLogger.LogInfoNormal("Extracting payment field values from upload fields");
                        SupplierPaymentFields payment_fields = GetSupplierPaymentFromUploadFields(upload_fields);

                        // A failed payment overwrites result with false, so the document is
                        // reported as failed even though the bill already exists in the company
                        // file.
                        result = _connection.AccountRight.PaySupplierBill(payment_fields, bill_uid, out error_message);
                        if (!result)
                        {
                            PluginLogger.LogUserErrorMessage("Bill uploaded okay, but payment failed with error: {0}",  error_message);
                        }
                    }
                }
                else
                {
                    // With no matching bill type, error_message is still "", so an empty message
                    // is logged.
                    PluginLogger.LogUserErrorMessage(error_message);
                }
            }
            catch (Exception ex)
            {
                // Any exception from parsing, lookups or the upload calls is logged in full, its
                // message shown to the user, and the document marked failed.
                PluginLogger.LogException(ex);
                PluginLogger.LogUserErrorMessage(ex.Message);
                result = false;
            }

            return result;
        }

        /// <summary>
        /// Maps header field values onto an InvoiceHeaderFields, converting each by type; fields
        /// with empty values are skipped and keep the structure's defaults, and when a name repeats
        /// the last non-empty value wins.
        /// </summary>
        private InvoiceHeaderFields GetInvoiceHeaderFromUploadFields(UploadTargetField[] upload_fields)
        {
            InvoiceHeaderFields header_fields = new InvoiceHeaderFields();

            foreach (UploadTargetField upload_field in upload_fields)
            {
                if (!string.IsNullOrEmpty(upload_field.Value))
                {
                    switch (upload_field.FieldName)
                    {
                        case SUPPLIER_FIELD_NAME:
                            // Supplier and Category must already be GUID strings; a display name
                            // or number throws here rather than being looked up.
                            header_fields.SupplierUID = ConvertStringToGuid(upload_field.Value);
                            break;

                        case CATEGORY_FIELD_NAME:
                            header_fields.CategoryUID = ConvertStringToGuid(upload_field.Value);
                            break;

                        case INVOICE_NUMBER_FIELD_NAME:
                            header_fields.InvoiceNumber = upload_field.Value;
                            break;

                        case INVOICE_DATE_FIELD_NAME:
                            header_fields.Date = ConvertStringToDate(upload_field.Value);
                            break;

                        case COMMENTS_FIELD_NAME:
                            header_fields.Comments = upload_field.Value;
                            break;

                        case JOURNAL_MEMO_FIELD_NAME:
                            header_fields.JournalMemo = upload_field.Value;
                            break;

                        case NET_TOTAL_FIELD_NAME:
                            header_fields.NetTotal = ConvertStringToCurrency(upload_field.Value);
                            break;

                        case TAX_TOTAL_FIELD_NAME:
                            header_fields.TaxTotal = ConvertStringToCurrency(upload_field.Value);
                            break;

                        case GROSS_TOTAL_FIELD_NAME:
                            header_fields.GrossTotal = ConvertStringToCurrency(upload_field.Value);
                            break;

                        case IS_TAX_INCLUSIVE_FIELD_NAME:
                            header_fields.IsTaxInclusive = ConvertStringToBoolean(upload_field.Value);
                            break;

                        case FREIGHT_TOTAL_FIELD_NAME:
                            header_fields.FreightTotal = ConvertStringToCurrency(upload_field.Value);
                            break;

                        case FREIGHT_TAX_CODE_FIELD_NAME:
                            // Freight tax code accepts either a GUID or a tax code such as GST,
                            // resolved through GetTaxCodeUidFromFieldValue.
                            header_fields.FreightTaxCodeUID = GetTaxCodeUidFromFieldValue(upload_field.Value);
                            break;
                    }
                }
            }

            return header_fields;
        }

        /// <summary>
        /// Returns the parameter array built in the constructor.
        /// </summary>
        public UserConfigurableParameter[] UploadParameters
        {
            get
            {
                return _params;
            }
        }

        /// <summary>
        /// Resolves an account field value to a UID: a GUID string is returned as is, anything else
        /// is treated as an account DisplayID and looked up, and an account that cannot be found
        /// throws.
        /// </summary>
        Guid GetAccountUidFromFieldValue(string field_value)
        {
            Guid uid;
            if (Guid.TryParse(field_value, out uid))
            {
                return uid; // Value is already a UID
            }

            // If the value contains '||', strip it off the end
            string display_id = Regex.Replace(field_value, " ?\\|\\|.+$", "");
            // The regex drops an optional space, "||" and everything after it, so "6-1000 ||
            // Office Supplies" becomes "6-1000" and the query filters on DisplayID eq '6-1000'.
            string odata_query = string.Format("$top=1&$filter=DisplayID eq '{0}'", EscapeODataString(display_id));
            PluginLogger.LogInfoNormal("Executing Account Lookup: {0}", odata_query);

            // Tries the cache first with false and, on a miss, repeats with true, the flag the
            // search delegate names allow_refresh, before giving up.
            Account account = _connection.AccountRight.GetAccountsFromCache(odata_query, false).FirstOrDefault();
            if (account == null)
            {
                account = _connection.AccountRight.GetAccountsFromCache(odata_query, true).FirstOrDefault();
            }

            if (account == null)
            {
                throw new Exception(string.Format("Account number not found: {0}", field_value));
            }

            PluginLogger.LogInfoNormal("Found Account: {0}", account.Name);
            return account.UID;
        }

        /// <summary>
        /// Same resolution as for accounts, but the filter is on the item Number: "ITM-01 ||
        /// Widget" is looked up as Number eq 'ITM-01'.
        /// </summary>
        Guid GetItemUidFromFieldValue(string field_value)
        {
            Guid uid;
            if (Guid.TryParse(field_value, out uid))
            {
                return uid; // Value is already a UID
            }

            // If the value contains '||', strip it off the end
            string number = Regex.Replace(field_value, " ?\\|\\|.+$", "");
            string odata_query = string.Format("$top=1&$filter=Number eq '{0}'", EscapeODataString(number));
            PluginLogger.LogInfoNormal("Executing Item Lookup: {0}", odata_query);

            Item item = _connection.AccountRight.GetItemsFromCache(odata_query, false).FirstOrDefault();
            if (item == null)
            {
                item = _connection.AccountRight.GetItemsFromCache(odata_query, true).FirstOrDefault();
            }

            if (item == null)
            {
                throw new Exception(string.Format("Item not found: {0}", field_value));
            }

            PluginLogger.LogInfoNormal("Found Item: {0}", item.Name);
            return item.UID;
        }

        /// <summary>
        /// Same resolution for jobs, filtering on Number after removing any " || ..." suffix; an
        /// unknown job number throws.
        /// </summary>
        Guid GetJobUidFromFieldValue(string field_value)
        {
            Guid uid;
            if (Guid.TryParse(field_value, out uid))
            {
                return uid; // Value is already a UID
            }

            // If the value contains '||', strip it off the end
            string number = Regex.Replace(field_value, " ?\\|\\|.+$", "");
            string odata_query = string.Format("$top=1&$filter=Number eq '{0}'", EscapeODataString(number));
            PluginLogger.LogInfoNormal("Executing Job Lookup: {0}", odata_query);

            Job job = _connection.AccountRight.GetJobsFromCache(odata_query, false).FirstOrDefault();
            if (job == null)
            {
                job = _connection.AccountRight.GetJobsFromCache(odata_query, true).FirstOrDefault();
            }

            if (job == null)
            {
                throw new Exception(string.Format("Job number not found: {0}", field_value));
            }

            PluginLogger.LogInfoNormal("Found Job: {0}", job.Name);
            return job.UID;
        }

        /// <summary>
        /// Resolves a tax code by GUID or by Code; unlike the other lookups it does not strip a
        /// "||" suffix, so the whole value must equal the code.
        /// </summary>
        Guid GetTaxCodeUidFromFieldValue(string field_value)
        {
            Guid uid;
            if (Guid.TryParse(field_value, out uid))
            {
                return uid; // Value is already a UID
            }

            string odata_query = string.Format("$top=1&$filter=Code eq '{0}'", EscapeODataString(field_value));
            PluginLogger.LogInfoNormal("Executing Tax Code Lookup: {0}", odata_query);

            TaxCode tax_code = _connection.AccountRight.GetTaxCodesFromCache(odata_query, false).FirstOrDefault();
            if (tax_code == null)
            {
                tax_code = _connection.AccountRight.GetTaxCodesFromCache(odata_query, true).FirstOrDefault();
            }

            if (tax_code == null)
            {
                throw new Exception(string.Format("Tax Code not found: {0}", field_value));
            }

            PluginLogger.LogInfoNormal("Found Tax Code: {0}", tax_code.Code);
            return tax_code.UID;
        }

        /// <summary>
        /// Doubles single quotes so a value can sit inside an OData string literal: O'Brien becomes
        /// O''Brien; null stays null.
        /// </summary>
        private static string EscapeODataString(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Parses with NumberStyles.Currency and the current culture, so under an English culture
        /// using the $ symbol "$1,234.50" gives 1234.50 and "(5.00)" gives -5.00; text that does
        /// not parse throws with the input in the message.
        /// </summary>
        private static decimal ConvertStringToCurrency(string input_string)
        {
            decimal newValue;
            if (!decimal.TryParse(input_string, NumberStyles.Currency, CultureInfo.CurrentCulture.NumberFormat, out newValue))
            {
                throw new Exception("Unable to convert string to currency: " + input_string);
            }
            return newValue;
        }

        /// <summary>
        /// NumberStyles.Number allows signs, thousands separators and a decimal point but no
        /// currency symbol, so "1,250.5" parses and "$3" throws.
        /// </summary>
        private static decimal ConvertStringToDecimal(string input_string)
        {
            decimal newValue;
            if (!decimal.TryParse(input_string, NumberStyles.Number, CultureInfo.CurrentCulture.NumberFormat, out newValue))
            {
                throw new Exception("Unable to convert string to decimal: " + input_string);
            }
            return newValue;
        }

        /// <summary>
        /// Throws on anything that is not a GUID string; used for fields whose values come from the
        /// search forms.
        /// </summary>
        private static Guid ConvertStringToGuid(string input_string)
        {
            Guid newValue;
            if (!Guid.TryParse(input_string, out newValue))
            {
                throw new Exception("Unable to convert string to guid: " + input_string);
            }
            return newValue;
        }

        /// <summary>
        /// Parses with the current culture's date rules, so "03/04/2024" means 3 April or 4 March
        /// depending on the machine's culture settings.
        /// </summary>
        private static DateTime ConvertStringToDate(string input_string)
        {
            DateTime newValue;
            if (!DateTime.TryParse(input_string, out newValue))
            {
                throw new Exception("Unable to convert string to date: " + input_string);
            }
            return newValue;
        }

        /// <summary>
        /// True when Y, T or 1 appears anywhere in the text, ignoring case: "Y", "Yes", "TRUE" and
        /// "1" give true, while "N", "No", "0" and null give false.
        /// </summary>
        private static bool ConvertStringToBoolean(string input_string)
        {
            return Regex.IsMatch(input_string ?? "", "[YT1]", RegexOptions.IgnoreCase);
        }

        /// <summary>
        /// Builds one invoice line from the Line: field values in the same way as the header: empty
        /// values are skipped, and account, job, item and tax code values go through the UID
        /// lookups, which may throw.
        /// </summary>
        InvoiceLineFields GetInvoiceLineFromUploadFields(UploadTargetField[] upload_fields)
        {
            InvoiceLineFields line_fields = new InvoiceLineFields();

            foreach (UploadTargetField upload_field in upload_fields)
            {
                if (!string.IsNullOrEmpty(upload_field.Value))
                {
                    switch (upload_field.FieldName)
                    {
                        case LINE_DESCRIPTION_FIELD_NAME:
                            line_fields.Description = upload_field.Value;
                            break;

                        case LINE_JOB_FIELD_NAME:
                            line_fields.JobUID = GetJobUidFromFieldValue(upload_field.Value);
                            break;

                        case LINE_TAX_CODE_FIELD_NAME:
                            line_fields.TaxCodeUID = GetTaxCodeUidFromFieldValue(upload_field.Value);
                            break;

                        case LINE_TOTAL_FIELD_NAME:
                            line_fields.Total = ConvertStringToCurrency(upload_field.Value);
                            break;

                        case LINE_ACCOUNT_FIELD_NAME:
                            line_fields.AccountUID = GetAccountUidFromFieldValue(upload_field.Value);
                            break;

                        case LINE_DATE_FIELD_NAME:
                            line_fields.Date = ConvertStringToDate(upload_field.Value);
                            break;

                        case LINE_QUANTITY_FIELD_NAME:
                            line_fields.Quantity = ConvertStringToDecimal(upload_field.Value);
                            break;

                        case LINE_DISCOUNT_FIELD_NAME:
                            line_fields.Discount = ConvertStringToDecimal(upload_field.Value);
                            break;

                        case LINE_INVENTORY_ITEM_FIELD_NAME:
                            line_fields.ItemUID = GetItemUidFromFieldValue(upload_field.Value);
                            break;

                        case LINE_RECEIVED_QUANTITY_FIELD_NAME:
                            line_fields.ReceivedQuantity = ConvertStringToDecimal(upload_field.Value);
                            break;

                        case LINE_UNIT_PRICE_FIELD_NAME:
                            line_fields.UnitPrice = ConvertStringToCurrency(upload_field.Value);
                            break;
                    }
                }
            }

            return line_fields;
        }

        /// <summary>
        /// Reads line data from a CSV with a header row; each Line: field's value is a column name,
        /// and each data row yields one InvoiceLineFields converted by the same rules as the
        /// single-line path.
        /// </summary>
        private InvoiceLineFields[] GetInvoiceLinesFromIndexFile(UploadTargetField[] upload_fields, string index_file_path)
        {
            List<InvoiceLineFields> line_fields = new List<InvoiceLineFields>();

            // The three true flags are passed to CsvReader.Open unchanged; row 0 is then taken as
            // the header row.
            CsvReader reader = CsvReader.Open(index_file_path, true, true, true);

            // A file holding only a header, or nothing at all, is rejected because it would
            // produce no lines.
            if (reader.LineCount <= 1) // Lines: 1 = Header, 2 = Data
            {
                throw new Exception("CSV processing requires a header row and at least 1 line data row");
            }

            // Filter out null or empty upload field values and non-line related fields
            upload_fields = upload_fields.Where(i => i.FieldName.StartsWith("Line:") && !string.IsNullOrEmpty(i.Value)).ToArray();

            // Starts at 1 to skip the header; a file with a header and 3 data rows gives LineCount
            // 4 and lines from rows 1 to 3.
            for (int line_index = 1; line_index < reader.LineCount; line_index++)
            {
                InvoiceLineFields line = new InvoiceLineFields();
                CsvLineData fields = reader[line_index];

                foreach (UploadTargetField upload_field in upload_fields)
                {
                    // Looks up the cell by the column name held in the field value: if Line: Total
                    // holds "Amount", each row's Amount cell becomes that line's total.
                    string column_value = fields.GetColumnValue(upload_field.Value);

                    if (!string.IsNullOrEmpty(column_value))
                    {
                        switch (upload_field.FieldName)
                        {
                            case LINE_DESCRIPTION_FIELD_NAME:
                                line.Description = column_value;
                                break;

                            case LINE_JOB_FIELD_NAME:
                                line.JobUID = GetJobUidFromFieldValue(column_value);
                                break;

                            case LINE_TAX_CODE_FIELD_NAME:
                                line.TaxCodeUID = GetTaxCodeUidFromFieldValue(column_value);
                                break;

                            case LINE_TOTAL_FIELD_NAME:
                                line.Total = ConvertStringToCurrency(column_value);
                                break;

                            case LINE_ACCOUNT_FIELD_NAME:
                                line.AccountUID = GetAccountUidFromFieldValue(column_value);
                                break;

                            case LINE_DATE_FIELD_NAME:
                                line.Date = ConvertStringToDate(column_value);
                                break;

                            case LINE_QUANTITY_FIELD_NAME:
                                line.Quantity = ConvertStringToDecimal(column_value);
                                break;

                            case LINE_DISCOUNT_FIELD_NAME:
                                line.Discount = ConvertStringToDecimal(column_value);
                                break;

                            case LINE_INVENTORY_ITEM_FIELD_NAME:
                                line.ItemUID = GetItemUidFromFieldValue(column_value);
                                break;

                            case LINE_RECEIVED_QUANTITY_FIELD_NAME:
                                line.ReceivedQuantity = ConvertStringToDecimal(column_value);
                                break;

                            case LINE_UNIT_PRICE_FIELD_NAME:
                                line.UnitPrice = ConvertStringToCurrency(column_value);
                                break;
                        }
                    }
                }

                // Every data row adds a line, even one whose mapped cells are all empty.
                line_fields.Add(line);
            }

            return line_fields.ToArray();
        }

        /// <summary>
        /// Builds the payment from the Supplier and Payment: fields; empty values are skipped and
        /// each conversion throws on bad input, which UploadDocument catches and reports as a
        /// failed document.
        /// </summary>
        private static SupplierPaymentFields GetSupplierPaymentFromUploadFields(UploadTargetField[] upload_fields)
        {
            SupplierPaymentFields payment_fields = new SupplierPaymentFields();

            foreach (UploadTargetField upload_field in upload_fields)
            {
                if (!string.IsNullOrEmpty(upload_field.Value))
                {
                    switch (upload_field.FieldName)
                    {
                        case SUPPLIER_FIELD_NAME:
                            payment_fields.SupplierUID = ConvertStringToGuid(upload_field.Value);
                            break;

                        case PAYMENT_ACCOUNT_FIELD_NAME:
                            // The payment account must already be a GUID string, as set by the
                            // account search form; account numbers are not looked up here.
                            payment_fields.AccountUID = ConvertStringToGuid(upload_field.Value);
                            break;

                        case PAYMENT_DATE_FIELD_NAME:
                            payment_fields.Date = ConvertStringToDate(upload_field.Value);
                            break;

                        case PAYMENT_MEMO_FIELD_NAME:
                            payment_fields.Memo = upload_field.Value;
                            break;

                        case PAYMENT_TOTAL_FIELD_NAME:
                            // Parsed with the currency rules, so "$250.00" and "250" both give
                            // 250.00.
                            payment_fields.Amount = ConvertStringToCurrency(upload_field.Value);
                            break;
                    }
                }
            }

            return payment_fields;
        }

    }
}
