/*
 * Reads and creates a constituent's financial records through the DRAVOLIN COM objects, converting
 * them to and from the Financial type. LoadConstituentFinancials opens a CFinancials2 collection
 * for one constituent UID and copies each CFinancial2 it yields into a Financial. AddFinancial
 * fills a new CFinancial2 field by field through UpdateField, validates it, saves it and then
 * reads back its ID. Each COM object whose Init call has returned is shut down with CloseDown and
 * released with Marshal.ReleaseComObject in a finally block, whether the work succeeds or throws.
 * Both public methods log any exception and rethrow it.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Reflection;
using PriraTor.Connectors.RaisersEdge.Library.Types;
using PriraTor.Connectors.Sdk.Client;
using PriraTor.Connectors.Sdk.Core;

namespace PriraTor.Connectors.RaisersEdge.Library.Repositories
{
    [Obfuscation(Exclude = true)]
    internal static class Financials
    {
        public static ReadOnlyCollection<Financial> LoadConstituentFinancials(ILogger context, RESession session, int constituent_uid)
        {
            context.LogDebugMessage(LogLevel.Info, "Initialising CFinancials2 (Constituent UID = {0})", constituent_uid);
            var result = new DRAVOLIN.CFinancials2();
            // Binds the collection to the session context and the constituent UID with the
            // tvf_Fin2_All filter. This call sits before the try, so the finally below only runs
            // for a collection whose Init returned.
            result.Init(session.SessionContext, constituent_uid, DRAVOLIN.TopViewFilter_Financial2.tvf_Fin2_All, null, false);

            try
            {
                context.LogDebugMessage(LogLevel.Info, "Loading results");
                var finance_list = new List<Financial>();

                // Each enumerated CFinancial2 is its own COM object, and the inner finally frees
                // it even if a field fails to parse. That exception then leaves the loop, is
                // logged by the outer catch and is rethrown after the collection is freed.
                foreach (DRAVOLIN.CFinancial2 financial in result)
                {
                    try
                    {
                        // ID, bank ID and constituent ID arrive as strings and go through
                        // int.Parse, so null text throws ArgumentNullException and non-numeric
                        // text throws FormatException.
                        finance_list.Add(new Financial()
                        {
                            Id = int.Parse((string)financial[DRAVOLIN.EFINANCIAL2Fields.FINANCIAL2_fld_ID]),
                            AccountNumber = (string)financial[DRAVOLIN.EFINANCIAL2Fields.FINANCIAL2_fld_ACCOUNT_NO],
                            AccountName = (string)financial[DRAVOLIN.EFINANCIAL2Fields.FINANCIAL2_fld_ACCOUNT_NAME],
                            BankCode = (string)financial[DRAVOLIN.EFINANCIAL2Fields.FINANCIAL2_fld_BANK_STATE_NUMBER],
                            BankId = int.Parse((string)financial[DRAVOLIN.EFINANCIAL2Fields.FINANCIAL2_fld_BANK_ID]),
                            ConstituentId = int.Parse((string)financial[DRAVOLIN.EFINANCIAL2Fields.FINANCIAL2_fld_CONSTIT_ID])
                        });
                    }
                    finally
                    {
                        financial.CloseDown();
                        System.Runtime.InteropServices.Marshal.ReleaseComObject(financial);
                    }
                }

                return finance_list.AsReadOnly();
            }
            catch (Exception ex)
            {
                context.LogException(LogLevel.Error, ex, false);
                throw;
            }
            finally
            {
                context.LogDebugMessage(LogLevel.Info, "Disposing CFinancials2");
                // CloseDown has to come before ReleaseComObject, because calls through a released
                // wrapper fail.
                result.CloseDown();
                System.Runtime.InteropServices.Marshal.ReleaseComObject(result);
            }
        }

        /// <summary>
        /// Saves item as a new record and returns the same instance with its Id filled in.
        /// </summary>
        public static Financial AddFinancial(ILogger context, RESession session, Financial item)
        {
            context.LogDebugMessage(LogLevel.Info, "Initialising CFinancial2");
            var financial = new DRAVOLIN.CFinancial2();
            financial.Init(session.SessionContext);

            try
            {
                UpdateField(context, financial, DRAVOLIN.EFINANCIAL2Fields.FINANCIAL2_fld_CONSTIT_ID, "ConstituentId", item.ConstituentId.ToString());
                UpdateField(context, financial, DRAVOLIN.EFINANCIAL2Fields.FINANCIAL2_fld_BANK_ID, "BankId", item.BankId.ToString());
                UpdateField(context, financial, DRAVOLIN.EFINANCIAL2Fields.FINANCIAL2_fld_BANK_STATE_NUMBER, "BankCode", item.BankCode);

                // An empty account number or name is skipped, which leaves that field as the new
                // record had it.
                if (!string.IsNullOrEmpty(item.AccountNumber))
                {
                    UpdateField(context, financial, DRAVOLIN.EFINANCIAL2Fields.FINANCIAL2_fld_ACCOUNT_NO, "AccountNumber", item.AccountNumber);
                }

                if (!string.IsNullOrEmpty(item.AccountName))
                {
                    UpdateField(context, financial, DRAVOLIN.EFINANCIAL2Fields.FINANCIAL2_fld_ACCOUNT_NAME, "AccountName", item.AccountName);
                }

                context.LogDebugMessage(LogLevel.Info, "Validating CFinancial2");
                financial.Validate();

                context.LogDebugMessage(LogLevel.Info, "Saving CFinancial2");
                financial.Save();

                // The ID is read only after Save and is written into item, so the caller's own
                // object changes as well.
                item.Id = int.Parse((string)financial[DRAVOLIN.EFINANCIAL2Fields.FINANCIAL2_fld_ID]);
                context.LogDebugMessage(LogLevel.Info, "Financial ID = {0}", item.Id.ToString());

                return item;
            }
            catch (Exception ex)
            {
                context.LogException(LogLevel.Error, ex, false);
                throw;
            }
            finally
            {
                context.LogDebugMessage(LogLevel.Info, "Disposing CFinancial2");
                financial.CloseDown();
                System.Runtime.InteropServices.Marshal.ReleaseComObject(financial);
            }
        }

        /// <summary>
        /// Logs the field name and value before assigning them through the indexer, so the log
        /// shows each field in the order it was set.
        /// </summary>
        private static void UpdateField(ILogger logger, DRAVOLIN.CFinancial2 financial, DRAVOLIN.EFINANCIAL2Fields field_id, string field_name, string field_value)
        {
            logger.LogDebugMessage(LogLevel.Info, "Setting {0}={1}", field_name, field_value);
            financial[field_id] = field_value;
        }
    }
}
