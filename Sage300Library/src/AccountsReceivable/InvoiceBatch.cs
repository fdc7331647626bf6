/*
 * Wraps one accounts receivable batch record: a view that SessionManager.GetARInvoiceBatch has
 * positioned on the requested batch. It reads and writes that record's fields by name as strings.
 * Header properties and item lists come from Invoice, while this class's own members work on the
 * view. The batch owns the link and view passed to it, so every batch returned to a caller must be
 * disposed to release them.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using ACCPAC.Advantage;
using Sage300Library.Types;

namespace Sage300Library.AccountsReceivable
{
    public class InvoiceBatch : 
        Sage300Library.Invoice<Sage300Library.AccountsReceivable.LineItem, Sage300Library.AccountsReceivable.TaxItem>,
        IDisposable
    {
        private readonly SessionManager _session;
        private readonly DBLink _dbLink;
        private readonly View _batchView;
        private View _invoiceView;

        /// <summary>
        /// Built only by SessionManager once a fetch has found the batch. The view was opened from
        /// the link passed alongside it.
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
        /// Disposes the invoice view if one is set, then the link, then the batch view.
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
                // A new list is built on each read, so callers can change it freely.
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
                // Values come back as the field's alphanumeric form cast to string. A missing
                // field raises a plain Exception.
                return (string)BatchView[field_name].ValueAlpha;
            }
            else
            {
                throw new Exception("Field '" + field_name + "' does not exist in the invoice batch");
            }
        }

        public void SetField(string field_name, string value)
        {
            // A rejected value is reported with the same "does not exist" message as an unknown
            // field name.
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
