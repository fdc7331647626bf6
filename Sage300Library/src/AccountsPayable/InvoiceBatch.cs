/*
 * Wraps one accounts payable batch record: a view that SessionManager.GetAPInvoiceBatch has
 * already positioned on the requested batch. It exposes that record's fields by name as strings.
 * The class inherits header properties and item lists from Invoice, but its own members read and
 * write the batch view directly. It takes ownership of the link and the view it is given, and
 * Dispose releases them, so a caller must dispose each batch it receives.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using ACCPAC.Advantage;
using Sage300Library.Types;

namespace Sage300Library.AccountsPayable
{
    /// <summary>
    /// An AP invoice batch
    /// </summary>
    public class InvoiceBatch : 
        Sage300Library.Invoice<Sage300Library.AccountsPayable.LineItem, Sage300Library.AccountsPayable.TaxItem>,
        IDisposable
    {
        private readonly SessionManager _session;
        private readonly DBLink _dbLink;
        private readonly View _batchView;
        private View _invoiceView;

        /// <summary>
        /// Only SessionManager builds this. It passes the link the view was opened from, after a
        /// fetch has found the batch.
        /// </summary>
        internal InvoiceBatch(SessionManager session, DBLink db_link, View view)
        {
            _session = session;
            _dbLink = db_link;
            _batchView = view;
        }

        private View BatchView
        {
            get
            {
                return _batchView;
            }
        }

        /// <summary>
        /// Releases the invoice view only when one has been set, then the link and the batch view
        /// handed over at construction.
        /// </summary>
        public void Dispose()
        {
            if (_invoiceView != null)
            {
                _invoiceView.Dispose();
            }
            _dbLink.Dispose();
            _batchView.Dispose();
        }

        public List<string> Fields
        {
            get
            {
                // Builds a fresh list of field names on every call, so changing the returned list
                // does not touch the view.
                List<string> field_list = new List<string>();
                foreach (ViewField f in _batchView.Fields)
                {
                    field_list.Add(f.Name);
                }
                return field_list;
            }
        }

        public string GetField(string field_name)
        {
            if (BatchView.Fields.ExistField(field_name))
            {
                // Returns the field's alphanumeric value cast to string. An unknown name raises a
                // plain Exception instead of returning null.
                return (string)BatchView[field_name].ValueAlpha;
            }
            else
            {
                throw new Exception("Field '" + field_name + "' does not exist in the invoice batch");
            }            
        }

        public void SetField(string field_name, string value)
        {
            // The same "does not exist" exception is raised for an unknown name and for a value
            // that CanSetValue rejects, so the message alone does not tell the two cases apart.
            if (BatchView.Fields.ExistField(field_name) && BatchView[field_name].CanSetValue(value) == true)
            {
                BatchView[field_name].SetValue(value, false);
            }
            else
            {
                throw new Exception("Field '" + field_name + "' does not exist in the invoice batch");
            }
        }
    }
}
