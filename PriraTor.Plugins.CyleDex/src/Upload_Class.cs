/*
 * Implements IUpload to pass a document and its index values to the connection's DVProxy. The
 * constructor builds two built-in fields, store name and document name, and GetBuiltinUploadFields
 * hands them out. BrowseStaticFieldValue lets the user pick a store from a dialog, and
 * GetCustomUploadFields reads the chosen store name from the fields to ask the proxy for that
 * store's fields. UploadDocument checks each typed value, creates the file, then creates a record
 * for the returned document id, and keeps the record id on the connection.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using PriraTor.Interfaces;
using System.Windows.Forms;

namespace PriraTor.Plugins.CyleDex
{
   class Upload_Class : IUpload
   {
      #region Constants
      /// <summary>
      /// Every method matches FieldName against these two names, so renaming one changes which
      /// incoming field is taken as the store or the document name.
      /// </summary>
      private const string UPLOAD_FIELD_STORE_NAME = "Store Name";
      private const string UPLOAD_FIELD_DOCUMENT_NAME = "Document Name";

      /// <summary>
      /// Outline Number is not among FIELD_TYPES, and GetCustomUploadFields drops store fields of
      /// this type, yet UploadDocument still passes such values through unchanged.
      /// </summary>
      private const string FIELD_TYPE_OUTLINE_NUMBER = "Outline Number";
      private const string FIELD_TYPE_BOOLEAN = "Boolean";
      private const string FIELD_TYPE_DATE = "Date";
      private const string FIELD_TYPE_DECIMAL = "Decimal";
      private const string FIELD_TYPE_INTEGER = "Integer";
      private const string FIELD_TYPE_TEXT = "Text";
      private const string FIELD_TYPE_STAMP_TEXT = "Stamp Text";

      #endregion

      #region Member variables
      /// <summary>
      /// The constructor dereferences this at once, so a null connection throws there.
      /// </summary>
      Connection_Class _connection = null;

      /// <summary>
      /// Starts null and is filled through AddField's ref parameter; GetBuiltinUploadFields returns
      /// this same array, not a copy.
      /// </summary>
      UploadTargetField[] _builtinFields;
      /// <summary>
      /// Passed by ref to every CreateField call and returned as-is by GetUploadFieldTypes, so its
      /// order (Boolean, Date, Decimal, Integer, Text, Stamp Text) is the order callers see.
      /// </summary>
      private string[] FIELD_TYPES =
         { FIELD_TYPE_BOOLEAN, FIELD_TYPE_DATE, FIELD_TYPE_DECIMAL, FIELD_TYPE_INTEGER, FIELD_TYPE_TEXT, FIELD_TYPE_STAMP_TEXT };
      #endregion

      #region Constructors
      public Upload_Class(Connection_Class connection)
      {
         _connection = connection;
         // Both built-in fields start with an empty value and the Text type, and they are added
         // store name first, then document name.
         UploadTargetField store_field = _connection.PluginHelper.CreateField(UPLOAD_FIELD_STORE_NAME, "", true, ref FIELD_TYPES, FIELD_TYPE_TEXT, true, true, 255, 255, false);
         store_field.isCustomLookup = true;
         _connection.PluginHelper.AddField(ref _builtinFields, ref store_field);
         UploadTargetField filename_field = _connection.PluginHelper.CreateField(UPLOAD_FIELD_DOCUMENT_NAME, "", false, ref FIELD_TYPES, FIELD_TYPE_TEXT, false, false, 255, 255, false);
         _connection.PluginHelper.AddField(ref _builtinFields, ref filename_field);
      }
      #endregion

      #region IUpload Members


      /// <summary>
      /// Always returns true, whatever the parameters hold.
      /// </summary>
      public bool AllowArbitraryFieldNameEntry(ref UserConfigurableParameter[] upload_parameters)
      {
         return true;
      }

      public int BrowseStaticFieldValue(string field_name, ref string field_value, ref UserConfigurableParameter[] upload_parameters, ref UploadTargetField[] upload_fields)
      {
         // Without a live connection no dialog opens, and the caller gets PluginMustLogin.
         if (!_connection.DVProxy.Connected)
         {
            return PluginReturnCodes.PluginMustLogin;
         }

         // Stays 0 unless a store is chosen; a null store list or a cancelled dialog also leaves
         // 0, and an exception sets -1.
         int nResult = 0;

         try
         {
            // Every field is visited; a non-store field leaves the result as it is.
            foreach (UploadTargetField uf in upload_fields)
            {
               switch (uf.FieldName)
               {
                  case UPLOAD_FIELD_STORE_NAME:
                     {
                        // The dialog opens once for each store-name field in upload_fields, and
                        // field_value takes the first selected entry, so with two such fields the
                        // second choice overwrites the first.
                        string[] storenames = _connection.DVProxy.GetStoreNames();
                        if (storenames != null)
                        {
                           ChooseItemFromList_Form dialog = new ChooseItemFromList_Form(_connection);
                           if (dialog.ShowDialog(storenames, "Choose Store From List", false) == DialogResult.OK)
                           {
                              field_value = dialog.SelectedLookupValue[0];
                              nResult = PluginReturnCodes.Successful;
                           }
                        }
                     }
                     break;
                  default:
                     break;

               }
            }
         }
         catch (Exception ex)
         {
            // Failures are logged as warnings and reported as -1, not rethrown.
            _connection.PluginLogger.LogWarnNormal(ex.Message);
            nResult = -1;
         }

         return nResult;
      }

      public int EditCustomParameter(string parameter_id, ref UserConfigurableParameter[] upload_parameters, ref string value_out)
      {
         return 0;
      }

      public int GetBuiltinUploadFields(ref UploadTargetField[] upload_fields)
      {
         upload_fields = _builtinFields;
         return PluginReturnCodes.Successful;
      }

      public int GetCustomUploadFields(ref UploadTargetField[] upload_fields, ref UserConfigurableParameter[] upload_parameters, ref UploadTargetField[] custom_fields)
      {
         if (!_connection.DVProxy.Connected)
         {
            return PluginReturnCodes.PluginMustLogin;
         }

         // Returned, as 0, when GetStoreFields reports failure, in which case custom_fields is not
         // touched.
         int nResult = 0;
         string store_name = "";
         // The last field named Store Name wins; with none, an empty store_name is still passed to
         // GetStoreFields.
         foreach (UploadTargetField uf in upload_fields)
         {
            if (uf.FieldName == UPLOAD_FIELD_STORE_NAME)
               store_name = uf.Value;
         }

         string[] names_out, types_out;
         if (_connection.DVProxy.GetStoreFields(store_name, out names_out, out types_out))
         {
            _connection.PluginLogger.LogInfoNormal(string.Format("Getting custom upload fields for Store '{0}'", store_name));
            // types_out is indexed in step with names_out.
            for (int i = 0; i < names_out.Length; ++i)
            {
               // For a store with fields A of type Text and B of type Outline Number, only A is
               // added to custom_fields.
               if (types_out[i] != FIELD_TYPE_OUTLINE_NUMBER)
               {
                  // The proxy's type string becomes the field's selected type, and the two lengths
                  // are 0 here, where the built-in fields use 255.
                  UploadTargetField new_field = _connection.PluginHelper.CreateField(names_out[i], "", false, ref FIELD_TYPES, types_out[i], false, false, 0, 0, false);
                  new_field.isUserCustom = true;
                  _connection.PluginHelper.AddField(ref custom_fields, ref new_field);
               }
            }
            return PluginReturnCodes.Successful;
         }

         return nResult;
      }


      public int GetUploadFieldTypes(ref string[] upload_field_types)
      {
         upload_field_types = FIELD_TYPES;
         return PluginReturnCodes.Successful;
      }

      public bool UploadDocument(string document_path, string index_file_path, ref UploadTargetField[] upload_fields, ref UserConfigurableParameter[] upload_parameters, ref IStatusProvider upload_status)
      {
         bool documentUploaded = false;
         string document_name = "";
         string store_name = "";
         List<string> field_names = new List<string>();
         List<string> field_values = new List<string>();
         try
         {
            // Two progress steps: 0 is set before any work, 1 once the file exists and 2 once the
            // record exists.
            upload_status.ProgessIncrements = 2;
            upload_status.SetStatus("Uploading document to CyleDex Server", 0);
            foreach (UploadTargetField uf in upload_fields)
            {
               switch (uf.FieldName)
               {
                  case UPLOAD_FIELD_STORE_NAME:
                     store_name = uf.Value;
                     break;
                  case UPLOAD_FIELD_DOCUMENT_NAME:
                     document_name = uf.Value;
                     break;
                  // Only other fields with a non-empty value are sent, and an empty value drops
                  // the name too, so field_names and field_values stay the same length and in
                  // step.
                  default:  // other field
                     if (uf.Value != "")
                     {
                        string value_out = "";
                        switch (uf.SelectedType)
                        {
                           // Typed values are parsed and written out again with ToString, so an
                           // Integer " 42" is sent as "42" and a Boolean "TRUE" as "True"; a value
                           // that fails to parse throws and ends the upload before any file is
                           // created.
                           case FIELD_TYPE_BOOLEAN:
                              bool x1;
                              if (Boolean.TryParse(uf.Value, out x1) == true)
                              {
                                 value_out = x1.ToString();
                              }
                              else
                              {
                                 throw new Exception(string.Format("{0} field '{1}' value of '{2}' is invalid!", uf.SelectedType, uf.FieldName, uf.Value));
                              }
                              break;
                           case FIELD_TYPE_DATE:
                              DateTime x2;
                              if (DateTime.TryParse(uf.Value, out x2) == true)
                              {
                                 // Dates and decimals are parsed and rendered in the current
                                 // culture, and a date is sent with a time of day added, so the
                                 // text sent can differ from the text typed.
                                 value_out = x2.ToString();
                              }
                              else
                              {
                                 throw new Exception(string.Format("{0} field '{1}' value of '{2}' is invalid!", uf.SelectedType, uf.FieldName, uf.Value));
                              }
                              break;
                           case FIELD_TYPE_DECIMAL:
                              decimal x3;
                              if (decimal.TryParse(uf.Value, out x3) == true)
                              {
                                 value_out = x3.ToString();
                              }
                              else
                              {
                                 throw new Exception(string.Format("{0} field '{1}' value of '{2}' is invalid!", uf.SelectedType, uf.FieldName, uf.Value));
                              }
                              break;
                           case FIELD_TYPE_INTEGER:
                              Int32 x4;
                              if (Int32.TryParse(uf.Value, out x4) == true)
                              {
                                 value_out = x4.ToString();
                              }
                              else
                              {
                                 throw new Exception(string.Format("{0} field '{1}' value of '{2}' is invalid!", uf.SelectedType, uf.FieldName, uf.Value));
                              }
                              break;
                           case FIELD_TYPE_OUTLINE_NUMBER:
                              value_out = uf.Value;
                              break;
                           case FIELD_TYPE_STAMP_TEXT:
                              value_out = uf.Value;
                              break;
                           case FIELD_TYPE_TEXT:
                              value_out = uf.Value;
                              break;
                           // A SelectedType outside these cases still adds the field, with an
                           // empty string as its value.
                           default:
                              break;
                        }

                        field_names.Add(uf.FieldName);
                        field_values.Add(value_out);
                     }
                     break;
               }
            }

            long document_id;
            // The record is created only after the file succeeds, and it uses the document_id that
            // CreateFile returns.
            if (_connection.DVProxy.CreateFile(document_path, document_name, store_name, out document_id))
            {
               upload_status.SetStatus("Creating record for document " + document_id, 1);
               long record_id;
               if (_connection.DVProxy.CreateRecord(document_id, field_names.ToArray(), field_values.ToArray(), store_name, out record_id))
               {
                  upload_status.SetStatus("Upload completed. Record ID = " + record_id, 2);
                  _connection.PluginLogger.LogInfoNormal(string.Format("Succesfully uploaded document. DocumentId:{0}, RecordId:{1}", document_id, record_id));
                  // LastDocumentID receives the record id, not document_id.
                  _connection.LastDocumentID = record_id.ToString();
                  documentUploaded = true;
               }
               else
               {
                  _connection.PluginLogger.LogWarnNormal(string.Format("Failed to create record for document id '{0}'", document_id));
                  documentUploaded = false;
               }
            }
            else
            {
               _connection.PluginLogger.LogWarnNormal(string.Format("Failed to upload document '{0}'", document_name));
               documentUploaded = false;
            }
         }
         catch (Exception ex)
         {
            // Parse errors and proxy exceptions are logged and shown to the user, and the method
            // returns false instead of throwing.
            _connection.PluginLogger.LogWarnNormal(ex.Message);
            _connection.PluginLogger.LogUserErrorMessage(ex.Message);
            documentUploaded = false;
         }

         return documentUploaded;
      }

      /// <summary>
      /// No upload parameters are offered; callers get null, not an empty array.
      /// </summary>
      public UserConfigurableParameter[] UploadParameters
      {
         get
         {
            return null;
         }
      }
      #endregion
   }
}
