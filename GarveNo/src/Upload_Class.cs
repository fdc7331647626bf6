using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using PriraTor.Interfaces;
using PriraTor.PluginUtils.Common;
using GarveNo.F1Services;

namespace GarveNo
{
    /// <summary>
    /// This class implements the Upload functionality.
    /// </summary>
    internal class Upload_Class : IUpload
    {
        /// <summary>
        /// UploadDocument parses Date and Decimal values; a field type outside this list gets no
        /// parsing.
        /// </summary>
        private string[] _fieldTypes = new string[] { "String", "Date", "Decimal" };

        private UploadTargetField[] _fields;
        private Connection_Class _connection = null;

        private const string FIELD_IMPORT_NAME = "Import Name";
        private const string FIELD_DOCUMENT_ID = "Document ID";
        private const string FIELD_IMAGE_FOLDER_NAME = "Image Folder Name";
        private const string FIELD_INVOICE_NARRATIVE = "Invoice Narrative";
        private const string FIELD_CREDITOR_NUMBER = "Creditor Number";
        private const string FIELD_BUSINESS_REG_NBR = "Business Registration Number";
        private const string FIELD_INVOICE_NUMBER = "Invoice Number";
        private const string FIELD_INVOICE_DATE = "Invoice Date";
        private const string FIELD_DUE_DATE = "Due Date";
        private const string FIELD_INVOICE_AMOUNT = "Invoice Amount";
        private const string FIELD_LEDGER_CODE = "Ledger Code";
        private const string FIELD_CURRENCY_CODE = "Currency Code";
        private const string FIELD_VAT_RATE_CODE = "VAT Rate Code";
        private const string FIELD_VAT_RATE_AMOUNT = "VAT Rate Amount";
        private const string FIELD_VAT_TYPE = "VAT Type";
        private const string PROCESSING_GROUP = "Processing Group";

        private bool connected;

        /// <summary>
        /// Creates the upload target fields for the given connection
        /// </summary>
        /// <param name="connection"></param>
        public Upload_Class(Connection_Class connection)
        {
            _connection = connection;

            Helper h = new Helper();

            // Starts empty because AddField grows the array by reference.
            _fields = new UploadTargetField[0];

            UploadTargetField f = h.CreateField(FIELD_IMPORT_NAME, "F1.APINV", false, ref _fieldTypes, "String", false, false, 0, 0, false);
            h.AddField(ref _fields, ref f);

            f = h.CreateField(FIELD_DOCUMENT_ID, "", false, ref _fieldTypes, "String", false, false, 0, 0, false);
            h.AddField(ref _fields, ref f);

            f = h.CreateField(FIELD_IMAGE_FOLDER_NAME, "ATT_RTS", false, ref _fieldTypes, "String", false, false, 0, 0, false);
            h.AddField(ref _fields, ref f);

            f = h.CreateField(FIELD_INVOICE_NARRATIVE, "", false, ref _fieldTypes, "String", false, false, 0, 0, false);
            h.AddField(ref _fields, ref f);

            // Creditor Number and Ledger Code pass true as the last argument; these are the two
            // fields BrowseStaticFieldValue handles.
            f = h.CreateField(FIELD_CREDITOR_NUMBER, "", false, ref _fieldTypes, "String", false, false, 0, 0, true);
            h.AddField(ref _fields, ref f);

            f = h.CreateField(FIELD_BUSINESS_REG_NBR, "", false, ref _fieldTypes, "String", false, false, 0, 0, false);
            h.AddField(ref _fields, ref f);

            f = h.CreateField(FIELD_INVOICE_NUMBER, "", false, ref _fieldTypes, "String", false, false, 0, 0, false);
            h.AddField(ref _fields, ref f);

            f = h.CreateField(FIELD_INVOICE_DATE, "", false, ref _fieldTypes, "Date", false, false, 0, 0, false);
            h.AddField(ref _fields, ref f);

            f = h.CreateField(FIELD_DUE_DATE, "", false, ref _fieldTypes, "Date", false, false, 0, 0, false);
            h.AddField(ref _fields, ref f);

            f = h.CreateField(FIELD_INVOICE_AMOUNT, "", false, ref _fieldTypes, "Decimal", false, false, 0, 0, false);
            h.AddField(ref _fields, ref f);

            f = h.CreateField(FIELD_LEDGER_CODE, "AP", false, ref _fieldTypes, "String", false, false, 0, 0, true);
            h.AddField(ref _fields, ref f);

            f = h.CreateField(FIELD_CURRENCY_CODE, "AUD", false, ref _fieldTypes, "String", false, false, 0, 0, false);
            h.AddField(ref _fields, ref f);

            f = h.CreateField(FIELD_VAT_TYPE, "I", false, ref _fieldTypes, "String", false, false, 0, 0, false);
            h.AddField(ref _fields, ref f);

            f = h.CreateField(FIELD_VAT_RATE_CODE, "C", false, ref _fieldTypes, "String", false, false, 0, 0, false);
            h.AddField(ref _fields, ref f);

            // Default is a text value parsed with double.Parse at upload time, so it must be a
            // number in the current culture.
            f = h.CreateField(FIELD_VAT_RATE_AMOUNT, "0.10", false, ref _fieldTypes, "Decimal", false, false, 0, 0, false);
            h.AddField(ref _fields, ref f);

            f = h.CreateField(PROCESSING_GROUP, "", false, ref _fieldTypes, "String", false, false, 0, 0, false);
            h.AddField(ref _fields, ref f);
        }

        /// <summary>
        /// Whether the Upload allows field name entry of arbitrary values
        /// </summary>
        /// <param name="upload_parameters">Settings configured by the user</param>
        /// <returns>true if the user can enter an arbitrary field name, false otherwise</returns>
        /// <remarks>
        /// Note that this method is a function of the plugin,
        /// not the environment. Once the plugin is loaded, this method shouldn't
        /// change its value. This method won't affect 'import' type plugins.
        /// Also, this method should cater for the possibility of there being no
        /// settings configured by the user yet.
        /// </remarks>
        bool IUpload.AllowArbitraryFieldNameEntry(ref UserConfigurableParameter[] upload_parameters)
        {
            return false;
        }

        /// <summary>
        /// This method is used to allow browsing of suitable upload target field values for the given field
        /// </summary>
        /// <param name="field_name">The name of the field that we need values for</param>
        /// <param name="field_value">If you don't want ES to display anything, return a string array ready to return to ES, in this
        /// param. If you want to return a set of values, provide them in this array.</param>
        /// <param name="upload_parameters">Settings configured by the user</param>
        /// <param name="upload_fields">Current configured list of upload fields</param>
        /// <returns>0 if failed, 1 if successful, 2 if you want ES to get the lists for you</returns>
        /// <remarks>
        /// Note that this method is a function of the plugin,
        /// not the environment. Once the plugin is loaded, this method shouldn't
        /// change its value. This method won't affect 'import' type plugins.
        /// Also, this method should cater for the possibility of there being no
        /// settings configured by the user yet.
        /// </remarks>
        int IUpload.BrowseStaticFieldValue(string field_name, ref string field_value, ref UserConfigurableParameter[] upload_parameters, ref UploadTargetField[] upload_fields)
        {
            // The first call returns 2 so the host fetches the lists itself and the connection is
            // set up; later calls show the plugin's own dialogs.
            if (!connected)
            {
                connected = true;
                return 2;
            }

            switch (field_name)
            {
                case FIELD_LEDGER_CODE:
                    {
                        if (_connection.FinancialsProxy.GetLedgers(out Ledger_Item[] items))
                        {
                            using (ChooseFromList_Form dialog =
                                new ChooseFromList_Form(_connection.Settings, _connection.Logger))
                            {
                                if (dialog.ShowDialog(SettingStores.PluginUpload, "Select a ledger",
                                    new[] { nameof(Ledger_Item.ChartName), nameof(Ledger_Item.LedgerName) },
                                    new[] { "Chart Name", "Ledger Name" }, items,
                                    out Ledger_Item item) == DialogResult.OK)
                                {
                                    // The chart name, not the ledger name, is stored as the Ledger
                                    // Code value.
                                    field_value = item.ChartName;
                                    return 1;
                                }
                            }
                        }
                    }
                    break;

                case FIELD_CREDITOR_NUMBER:
                    {
                        using (AccountNumber_Form dialog =
                            new AccountNumber_Form(_connection.Settings, _connection.Logger))
                        {
                            // present the browse UI, selecting the desired value
                            if (dialog.ShowDialog(SettingStores.PluginUpload, _connection.FinancialsProxy,
                                    "GL", "GENCA", ref field_value) == DialogResult.OK)
                                return 1;
                        }
                    }
                    break;
            }

            // Reached on cancel, a failed ledger fetch, or any other field name.
            return 0;   // failure
        }

        /// <summary>
        /// This method is called if the custom KFI has the 'editable parameters' flag set to true.
        /// You can use it to change values in the lookup/transient parameter collection.
        /// </summary>
        /// <param name="parameter_id">The Id of the parameter to edit</param>
        /// <param name="upload_parameters">Current editable parameters available for this plugin</param>
        /// <param name="value_out">The new value of the parameter</param>
        /// <returns>return 1 if parameter value changed, 0 if not</returns>
        /// <remarks>
        /// Note that this method is a function of the plugin,
        /// not the environment. Once the plugin is loaded, this method shouldn't
        /// change its value. This method won't affect 'import' type plugins.
        /// Also, this method should cater for the possibility of there being no
        /// settings configured by the user yet.
        /// </remarks>
        int IUpload.EditCustomParameter(string parameter_id, ref UserConfigurableParameter[] upload_parameters, ref string value_out)
        {
            return 0;
        }

        /// <summary>
        /// Sets the fields that will be available to map from the scanning source
        /// </summary>
        /// <param name="upload_fields">Array to set for the fields</param>
        /// <returns></returns>
        /// <remarks>
        /// Note that this method is a function of the plugin,
        /// not the environment. Once the plugin is loaded, this method shouldn't
        /// change its value. This method won't affect 'import' type plugins.
        /// Also, this method should cater for the possibility of there being no
        /// settings configured by the user yet.
        /// </remarks>
        int IUpload.GetBuiltinUploadFields(ref UploadTargetField[] upload_fields)
        {
            upload_fields = _fields;

            return 1;
        }

        /// <summary>
        /// Allows you to populate a dynamic list of target fields for the upload plugin. 
        /// This function is only called if the GetCustomizableUploadFields function
        /// has the return value of 1.
        /// </summary>
        /// <param name="upload_fields">List of targetable fields so far</param>
        /// <param name="upload_parameters">Settings configured by the user. Note that this is a read-only parameter passed to the method.</param>
        /// <param name="custom_fields">The list of custom fields to be returned.</param>
        /// <returns></returns>
        /// <remarks>
        /// This method is supposed to manipulate the existing list of upload
        /// fields by either adding to the list, or modifying the field
        /// names, types, etc. Note that this method is a function of
        /// the plugin, not the environment. Once the plugin is loaded,
        /// this method shouldn't change its value. Also, this method
        /// should cater for the possibility of there being no settings
        /// configured by the user yet.
        /// </remarks>
        int IUpload.GetCustomUploadFields(ref UploadTargetField[] upload_fields, ref UserConfigurableParameter[] upload_parameters, ref UploadTargetField[] custom_fields)
        {
            return 0;
        }

        /// <summary>
        /// Supplies the list of data types that will be acceptable in this Upload module
        /// </summary>
        /// <param name="upload_field_types"></param>
        /// <returns></returns>
        /// <remarks>
        /// Note that this method is a function of the plugin,
        /// not the environment. Once the plugin is loaded, this method shouldn't
        /// change its value. This method won't affect 'import' type plugins.
        /// Also, this method should cater for the possibility of there being no
        /// settings configured by the user yet.
        /// </remarks>
        int IUpload.GetUploadFieldTypes(ref string[] upload_field_types)
        {
            upload_field_types = _fieldTypes;

            return 1;
        }

        /// <summary>
        /// Upload a given document with a collection of key-value pairs
        /// </summary>
        /// <param name="document_path">Path of the main document which needs to be uploaded</param>
        /// <param name="index_file_path">Path of the index file containing the KeyGroups, if any.</param>
        /// <param name="upload_fields">KeyGroup of fields and their values</param>
        /// <param name="upload_parameters">Settings configured by the user</param>
        /// <param name="upload_status">Provide status to the bound application</param>
        /// <returns>true if the upload succeeds, false otherwise</returns>
        /// <remarks>
        /// Note that this method is a function of the plugin,
        /// not the environment. Once the plugin is loaded, this method shouldn't
        /// change its value. This method won't affect 'import' type plugins.
        /// Also, this method should cater for the possibility of there being no
        /// settings configured by the user yet.
        /// </remarks>
        bool IUpload.UploadDocument(string document_path, string index_file_path, ref UploadTargetField[] upload_fields, ref UserConfigurableParameter[] upload_parameters, ref IStatusProvider upload_status)
        {
            InvoiceDetails invoice;

            invoice = new InvoiceDetails();

            string importName = null;

            // Only the file name is sent; the image folder comes from the Image Folder Name field.
            invoice.ImageFileName = Path.GetFileName(document_path);

            foreach (var field in upload_fields)
            {
                // Empty values are skipped, so the InvoiceDetails defaults stay in place for them,
                // and importName stays null if Import Name is empty.
                if (!string.IsNullOrEmpty(field.Value))
                {
                    switch (field.FieldName)
                    {
                        case FIELD_IMPORT_NAME:
                            importName = field.Value;
                            break;
                        case FIELD_DOCUMENT_ID:
                            invoice.BatchDocID = field.Value;
                            break;
                        case FIELD_IMAGE_FOLDER_NAME:
                            invoice.ImageFolderName = field.Value;
                            break;
                        case FIELD_INVOICE_NARRATIVE:
                            invoice.Narrative = field.Value;
                            break;
                        case FIELD_CREDITOR_NUMBER:
                            invoice.CreditorNo = field.Value;
                            break;
                        case FIELD_BUSINESS_REG_NBR:
                            invoice.ABN = field.Value;
                            break;
                        case FIELD_INVOICE_NUMBER:
                            invoice.InvoiceNo = field.Value;
                            break;
                        case FIELD_INVOICE_DATE:
                            // Dates are parsed in the current culture and sent as "yyyy-MM-dd"; an
                            // unparseable value throws out of UploadDocument instead of returning
                            // false.
                            invoice.Date = DateTime.Parse(field.Value).ToString("yyyy-MM-dd");
                            break;
                        case FIELD_DUE_DATE:
                            invoice.DueDate = DateTime.Parse(field.Value).ToString("yyyy-MM-dd");
                            break;
                        case FIELD_INVOICE_AMOUNT:
                            // double.Parse uses the current culture and throws on bad or
                            // empty-after-trim input.
                            invoice.InvoiceAmt = double.Parse(field.Value);
                            break;
                        case FIELD_LEDGER_CODE:
                            invoice.LedgerCode = field.Value;
                            break;
                        case FIELD_CURRENCY_CODE:
                            invoice.CurrencyCode = field.Value;
                            break;
                        case FIELD_VAT_TYPE:
                            invoice.VatType = field.Value;
                            break;
                        case FIELD_VAT_RATE_CODE:
                            invoice.VatRateCode = field.Value;
                            break;
                        case FIELD_VAT_RATE_AMOUNT:
                            invoice.VatRateAmount = double.Parse(field.Value);
                            break;
                        case PROCESSING_GROUP:
                            invoice.ProcessingGroup = field.Value;
                            break;
                    }
                }
            }

            // upload file to the server
            byte[] data = File.ReadAllBytes(document_path);

            // The image must upload first; if it fails, no invoice entry is created, so the entry
            // never points at a missing file.
            if (!_connection.FinancialsProxy.UploadFileToServer(ref data,
                invoice.ImageFolderName, invoice.ImageFileName))
                return false;

            // upload the invoice itself
            return _connection.FinancialsProxy.CreateInvoiceEntry(importName, invoice);
        }

        /// <summary>
        /// Get the parameters that the User can configure
        /// </summary>
        /// <remarks>
        /// This is part of the Plugin interface, but is specified as a property in the Prirator Plugin definition
        /// </remarks>
        UserConfigurableParameter[] IUpload.UploadParameters
        {
            // No user parameters are offered, so upload_parameters may be null or empty in every
            // call.
            get { return null; }
        }
    }
}
