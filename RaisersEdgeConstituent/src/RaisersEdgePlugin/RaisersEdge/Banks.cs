using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections.ObjectModel;
using System.Runtime.InteropServices;
using DRAVOLIN;
using RaisersEdgePlugin.Plugin;

namespace RaisersEdgePlugin.RaisersEdge
{
    /// <summary>
    /// Provides access to banks data in the Raisers Edge database
    /// </summary>
    public static class Banks
    {
        /// <summary>
        /// Loads all banks
        /// </summary>
        /// <param name="session">RE API session object</param>
        /// <returns>List of banks</returns>
        public static ReadOnlyCollection<Bank> LoadAll(RESession session)
        {
            return Find(session, TopViewFilter_Bank.tvf_Bank_All, null);
        }

        /// <summary>
        /// Loads bank by matching bank code
        /// </summary>
        /// <param name="session">RE API session object</param>
        /// <param name="bank_code">Bank code to match on</param>
        /// <returns>List of banks</returns>
        public static ReadOnlyCollection<Bank> LoadByBankCode(RESession session, string bank_code)
        {
            // Single quotes are doubled so a sort code containing an apostrophe stays inside the
            // SQL string literal; O'Neil becomes O''Neil. A null code yields SORT_CODE = '' rather
            // than an exception.
            string escaped_bank_code = bank_code == null ? null : bank_code.Replace("'", "''");
            return Find(session, TopViewFilter_Bank.tvf_Bank_CustomWhereClause, string.Format("SORT_CODE = '{0}'", escaped_bank_code));
        }

        /// <summary>
        /// Finds banks in the Raisers Edge (private non-API exposed function)
        /// </summary>
        /// <param name="session">RE API session object</param>
        /// <param name="filter">Filter type</param>
        /// <param name="custom_where_clause">Filter text</param>
        /// <returns>List of banks</returns>
        private static ReadOnlyCollection<Bank> Find(RESession session, TopViewFilter_Bank filter, string custom_where_clause)
        {
            // The filter text is null when loading all banks, so the log line shows an empty
            // filter.
            Plugin.Connection.Logger.LogInfoNormal("Initialising CBanks (Filter = {0})", custom_where_clause);

            CBanks obj = new CBanks();
            // Init runs before the try block, so if it throws, CloseDown and ReleaseComObject are
            // not called on this collection.
            obj.Init(session.SessionContext, filter, custom_where_clause);
            try
            {
                Plugin.Connection.Logger.LogInfoNormal("Loading results");
                List<Bank> results = new List<Bank>();
                // Each enumerated CBank is a separate COM object and must be released on its own,
                // not just the parent collection.
                foreach (CBank bank in obj)
                {
                    try
                    {
                        results.Add(new Bank
                        {
                            StreetAddress = bank[EBANKFields.BANK_fld_ADDRESS_BLOCK],
                            SortCode = bank[EBANKFields.BANK_fld_SORT_CODE],
                            SortCodeRaw = bank[EBANKFields.BANK_fld_SORT_CODE_RAW],
                            Id = int.Parse(bank[EBANKFields.BANK_fld_ID]),
                            BankName = bank[EBANKFields.BANK_fld_BANK],
                            BranchName = bank[EBANKFields.BANK_fld_BRANCH_NAME],
                            State = bank[EBANKFields.BANK_fld_STATE],
                            Suburb = bank[EBANKFields.BANK_fld_SUBURB],
                            City = bank[EBANKFields.BANK_fld_CITY],
                            PostCode = bank[EBANKFields.BANK_fld_POST_CODE]
                        });
                    }
                    finally
                    {
                        // The row is closed and released even when reading a field or parsing the
                        // ID fails, so no COM reference leaks per row.
                        bank.CloseDown();
                        Marshal.ReleaseComObject(bank);
                    }
                }

                // Results are copied into managed strings and ints before the COM objects are
                // released, so the returned list stays usable afterwards.
                return results.AsReadOnly();
            }
            catch (Exception ex)
            {
                Plugin.Connection.Logger.LogException(ex);
                throw;
            }
            finally
            {
                Plugin.Connection.Logger.LogInfoNormal("Disposing CBanks");
                // Runs on both success and failure; CloseDown precedes ReleaseComObject because
                // the object must still be live to close.
                obj.CloseDown();
                Marshal.ReleaseComObject(obj);
            }
        }


        /// <summary>
        /// Adds bank record to Raisers Edge
        /// </summary>
        /// <param name="session">RE API session object</param>
        /// <param name="item">Bank</param>
        /// <returns>Updated Bank item with ID</returns>
        public static Bank AddBank(RESession session, Bank item)
        {
            Plugin.Connection.Logger.LogInfoNormal("Initialising CBank");

            CBank obj = new CBank();
            obj.Init(session.SessionContext);
            try
            {
                // The field names passed here are used only for logging; the EBANKFields value
                // decides which field is set.
                UpdateField(obj, EBANKFields.BANK_fld_BANK, "BankName", item.BankName);
                UpdateField(obj, EBANKFields.BANK_fld_BRANCH_NAME, "BranchName", item.BranchName);
                UpdateField(obj, EBANKFields.BANK_fld_STATE, "State", item.State);
                UpdateField(obj, EBANKFields.BANK_fld_SUBURB, "Suburb", item.Suburb);
                UpdateField(obj, EBANKFields.BANK_fld_CITY, "City", item.City);
                UpdateField(obj, EBANKFields.BANK_fld_POST_CODE, "PostCode", item.PostCode);
                UpdateField(obj, EBANKFields.BANK_fld_ADDRESS_BLOCK, "StreetAddress", item.StreetAddress);
                UpdateField(obj, EBANKFields.BANK_fld_SORT_CODE, "SortCode", item.SortCode);
                UpdateField(obj, EBANKFields.BANK_fld_SORT_CODE_RAW, "SortCodeRaw", item.SortCodeRaw);

                // if no bank code entry for bank then add a new code table entry
                if (!BankTableEntryExists(session, item.BankName))
                {
                    AddBankTableEntry(session, item.BankName);
                }

                Plugin.Connection.Logger.LogInfoNormal("Validating CBank");
                obj.Validate();

                Plugin.Connection.Logger.LogInfoNormal("Saving CBank");
                obj.Save();

                // The ID is read only after Save, since the record has no ID until it is stored.
                item.Id = int.Parse(obj[EBANKFields.BANK_fld_ID]);

                Plugin.Connection.Logger.LogInfoNormal("Bank ID = {0}", item.Id);

                // The same Bank instance passed in is returned, now with its Id set.
                return item;
            }
            catch (Exception ex)
            {
                Plugin.Connection.Logger.LogException(ex);
                throw;
            }
            finally
            {
                Plugin.Connection.Logger.LogInfoNormal("Disposing CBank");
                obj.CloseDown();
                Marshal.ReleaseComObject(obj);
            }
        }

        /// <summary>
        /// Updates field on Bank object
        /// </summary>
        /// <param name="bank">CBank object</param>
        /// <param name="field_id">Field ID</param>
        /// <param name="field_name">Field name from the class item</param>
        /// <param name="field_value">Field value from the class item</param>
        private static void UpdateField(CBank bank, EBANKFields field_id, string field_name, string field_value)
        {
            // Every value, including null or empty, is logged and written; no field is skipped.
            Plugin.Connection.Logger.LogInfoNormal("Setting {0}={1}", field_name, field_value);
            bank[field_id] = field_value;
        }

        /// <summary>
        /// Checks if bank code entry exists for a specified bank name
        /// </summary>
        /// <param name="session">RE API session object</param>
        /// <param name="bank_name">Bank name</param>
        /// <returns>Indicates whether a bank code table entry exists</returns>
        private static bool BankTableEntryExists(RESession session, string bank_name)
        {
            CTableEntries obj = new CTableEntries();
            // Table number 5087 is passed as a literal here, while AddBankTableEntry uses
            // ECodeTableNumbers.tbnumBanks.
            obj.Init(session.SessionContext, 5087);
            try
            {
                Plugin.Connection.Logger.LogInfoNormal("Get bank code table entries");
                // The COM collection is one-based, so the index runs from 1 to Count inclusive.
                for (int index = 1; index <= obj.Count(); index++)
                {
                    // Case-insensitive match, so a name differing only in letter case counts as
                    // existing and no duplicate entry is added.
                    var entry = obj.Item(index);
                    try
                    {
                        if (String.Compare(bank_name, entry.Description, true) == 0)
                        {
                            Plugin.Connection.Logger.LogInfoNormal("Bank code already exists: {0}", bank_name);

                            return true;
                        }
                    }
                    finally
                    {
                        entry.CloseDown();
                        Marshal.ReleaseComObject(entry);
                    }
                }

                return false;
            }
            catch (Exception ex)
            {
                Plugin.Connection.Logger.LogException(ex);
                throw;
            }
            finally
            {
                obj.CloseDown();
                Marshal.ReleaseComObject(obj);
            }
        }

        /// <summary>
        /// Adds bank code table entry
        /// </summary>
        /// <param name="session">RE API session object</param>
        /// <param name="bank_name">Bank name to add</param>
        private static void AddBankTableEntry(RESession session, string bank_name)
        {
            CTableEntry obj = new CTableEntry();
            // Init runs before the outer try, so a failure there skips the cleanup in the finally
            // block.
            obj.Init(session.SessionContext, false);
            try
            {
                try
                {
                    Plugin.Connection.Logger.LogInfoNormal("Adding bank to code table: {0}", bank_name);

                    obj.Description = bank_name;
                    obj.TableNumber = ECodeTableNumbers.tbnumBanks;
                    obj.Save();
                }
                catch (Exception ex)
                {
                    Plugin.Connection.Logger.LogException(ex);
                    throw;
                }
            }
            finally
            {
                obj.CloseDown();
                Marshal.ReleaseComObject(obj);
            }
        }
    }
}
