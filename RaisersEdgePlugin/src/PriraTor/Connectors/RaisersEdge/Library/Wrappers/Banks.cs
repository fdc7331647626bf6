/*
 * Reads and creates bank records through COM objects from the DRAVOLIN library. LoadAll and
 * LoadByBankCode both go through Find, which opens a filtered CBanks collection, copies each CBank
 * row into a Bank value and releases every row and the collection. AddBank copies a Bank's fields
 * onto a new CBank and makes sure the bank name has a code-table entry. It then validates and
 * saves the record and reads back the assigned ID. Every COM object created here is closed with
 * CloseDown and released with Marshal.ReleaseComObject in a finally block, and failures are logged
 * at Fatal level before being rethrown.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Reflection;
using System.Runtime.InteropServices;

using DRAVOLIN;

using Microsoft.CSharp.RuntimeBinder;

using PriraTor.Connectors.Sdk.Client;
using PriraTor.Connectors.Sdk.Core;
using PriraTor.Connectors.RaisersEdge.Library.Types;

namespace PriraTor.Connectors.RaisersEdge.Library.Wrappers
{
    [Obfuscation( Exclude = true )]
    static internal class Banks
    {
        public static ReadOnlyCollection<Bank> LoadAll( IContext context, RESession session )
        {
            // The all-banks filter takes no where clause, so null is passed through to
            // CBanks.Init.
            return Find( context, session,
                DRAVOLIN.TopViewFilter_Bank.tvf_Bank_All, null );
        }

        public static ReadOnlyCollection<Bank> LoadByBankCode( IContext context, RESession session, String bank_code )
        {
            // Single quotes are doubled so the code stays inside the SQL literal: O'Neil becomes
            // SORT_CODE = 'O''Neil'. A null code is treated as empty, giving SORT_CODE = ''.
            return Find( context, session,
                DRAVOLIN.TopViewFilter_Bank.tvf_Bank_CustomWhereClause, String.Format( "SORT_CODE = '{0}'", ( bank_code ?? String.Empty ).Replace( "'", "''" ) ) );
        }

        static private ReadOnlyCollection<Bank> Find( IContext context, RESession session, DRAVOLIN.TopViewFilter_Bank filter, String custom_where_clause )
        {
            // The logged filter text is null when called from LoadAll.
            context.LogDebugMessage( LogLevel.Trace, "Initialising CBanks (Filter = {0})", custom_where_clause );

            var bank_table = new CBanks();
            bank_table.Init( session.SessionContext, filter, custom_where_clause );
            try
            {
                context.LogDebugMessage( LogLevel.Trace, "Loading results" );
                var return_value = new List<Bank>();

                // Each row is closed and released in its own finally block. A row whose conversion
                // throws is therefore still released before the exception reaches the outer catch.
                foreach ( CBank bank in bank_table )
                {
                    try
                    {
                        // The casts throw InvalidCastException for a non-string field value.
                        // int.Parse throws for a null or non-numeric ID, and that aborts the whole
                        // load rather than skipping the row.
                        return_value.Add( new Bank
                            {
                                StreetAddress = (String)bank[EBANKFields.BANK_fld_ADDRESS_BLOCK],
                                SortCode = (String)bank[EBANKFields.BANK_fld_SORT_CODE],
                                SortCodeRaw = (String)bank[EBANKFields.BANK_fld_SORT_CODE_RAW],
                                Id = int.Parse( (String)bank[EBANKFields.BANK_fld_ID] ),
                                BankName = (String)bank[EBANKFields.BANK_fld_BANK],
                                BranchName = (String)bank[EBANKFields.BANK_fld_BRANCH_NAME],
                                State = (String)bank[EBANKFields.BANK_fld_STATE],
                                Suburb = (String)bank[EBANKFields.BANK_fld_SUBURB],
                                City = (String)bank[EBANKFields.BANK_fld_CITY],
                                PostCode = (String)bank[EBANKFields.BANK_fld_POST_CODE],
                            } );
                    }
                    finally
                    {
                        bank.CloseDown();
                        Marshal.ReleaseComObject( bank );
                    }
                }

                // When no rows match, the result is an empty read-only collection.
                return return_value.AsReadOnly();
            }
            catch ( Exception ex )
            {
                context.LogException( LogLevel.Fatal, ex );
                throw;
            }
            finally
            {
                // Runs on success and on failure, so the collection is released even when a row
                // fails to convert.
                context.LogDebugMessage( LogLevel.Trace, "Disposing CBanks" );
                bank_table.CloseDown();
                Marshal.ReleaseComObject( bank_table );
            }
        }

        public static Bank AddBank( IContext context, RESession session, Bank item )
        {
            context.LogDebugMessage( LogLevel.Trace, "Initialising CBank" );
            var api_bank = new CBank();
            api_bank.Init( session.SessionContext );
            try
            {
                UpdateField( context, api_bank, EBANKFields.BANK_fld_BANK, "BankName", item.BankName );
                UpdateField( context, api_bank, EBANKFields.BANK_fld_BRANCH_NAME, "BranchName", item.BranchName );
                UpdateField( context, api_bank, EBANKFields.BANK_fld_STATE, "State", item.State );
                UpdateField( context, api_bank, EBANKFields.BANK_fld_SUBURB, "Suburb", item.Suburb );
                UpdateField( context, api_bank, EBANKFields.BANK_fld_CITY, "City", item.City );
                UpdateField( context, api_bank, EBANKFields.BANK_fld_POST_CODE, "PostCode", item.PostCode );
                UpdateField( context, api_bank, EBANKFields.BANK_fld_ADDRESS_BLOCK, "StreetAddress", item.StreetAddress );
                UpdateField( context, api_bank, EBANKFields.BANK_fld_SORT_CODE, "SortCode", item.SortCode );
                UpdateField( context, api_bank, EBANKFields.BANK_fld_SORT_CODE_RAW, "SortCodeRaw", item.SortCodeRaw );
                // The code-table entry is added before Validate and Save, and its Save happens
                // immediately. If the bank record then fails to validate or save, the added entry
                // remains. The name match is case-insensitive, so "First Bank" and "FIRST BANK"
                // count as the same entry.
                if ( !BankTableEntryExists( context, session, item.BankName ) )
                {
                    AddBankTableEntry( context, session, item.BankName );
                }

                context.LogDebugMessage( LogLevel.Trace, "Validating CBank" );
                api_bank.Validate();

                context.LogDebugMessage( LogLevel.Trace, "Saving CBank" );
                api_bank.Save();

                // The ID is only available after Save. The caller's own Bank instance is updated
                // and returned, not a copy.
                item.Id = int.Parse( (String)api_bank[EBANKFields.BANK_fld_ID] );

                context.LogDebugMessage( LogLevel.Trace, "Bank ID = {0}", item.Id );
                return item;
            }
            catch ( Exception ex )
            {
                context.LogException( LogLevel.Fatal, ex );
                throw;
            }
            finally
            {
                context.LogDebugMessage( LogLevel.Trace, "Disposing CBank" );
                api_bank.CloseDown();
                Marshal.ReleaseComObject( api_bank );
            }
        }

        static private void UpdateField( IContext context, CBank bank, EBANKFields field_id, String field_name, String field_value )
        {
            context.LogDebugMessage( LogLevel.Trace, "Setting {0}={1}", field_name, field_value );
            // Values are assigned through the CBank indexer as given, including null.
            bank[field_id] = field_value;
        }

        static private Boolean BankTableEntryExists( IContext context, RESession session, String bank_name )
        {
            var tables = new CTableEntries();
            tables.Init( session.SessionContext, 5087 );
            try
            {
                context.LogDebugMessage( LogLevel.Trace, "Get bank code table entries" );

                // The entries are indexed from 1 to Count inclusive. Count() is called again on
                // each pass of the loop.
                for ( int i = 1; ( i <= tables.Count() ); ++i )
                {
                    // The first matching description ends the search. A null bank_name matches
                    // only a null description.
                    if ( String.Compare( bank_name, tables.Item( i ).Description, ignoreCase: true ) == 0 )
                    {
                        context.LogDebugMessage( LogLevel.Trace, "Bank code already exists: {0}", bank_name );
                        return true;
                    }
                }

                return false;
            }
            catch ( Exception ex )
            {
                context.LogException( LogLevel.Fatal, ex );
                throw;
            }
            finally
            {
                // Releases the entry list whether a match was found, none was found or an
                // exception was thrown.
                tables.CloseDown();
                Marshal.ReleaseComObject( tables );

            }
        }

        static private void AddBankTableEntry( IContext context, RESession session, String bank_name )
        {
            var item = new CTableEntry();
            item.Init( session.SessionContext, false );
            try
            {
                context.LogDebugMessage( LogLevel.Trace, "Adding bank to code table: {0}", bank_name );

                item.Description = bank_name;
                // The new entry is saved into the banks code table with the bank name as its
                // description, which is the value BankTableEntryExists compares against.
                item.TableNumber = ECodeTableNumbers.tbnumBanks;

                item.Save();
            }
            catch ( Exception ex )
            {
                context.LogException( LogLevel.Fatal, ex );
                throw;
            }
            finally
            {
                item.CloseDown();
                Marshal.ReleaseComObject( item );

            }
        }
    }
}
