/*
 * Abstract base for an invoice header, shared by the payable and receivable batches. The two type
 * parameters fix the line and tax classes used by each ledger. It holds currency, document, terms,
 * discount, retainage and exchange rate settings as plain properties. The line and tax collections
 * are kept as lists owned by the instance.
 */
using System;
using System.Collections.Generic;
using Sage300Library.Types;

namespace Sage300Library
{
    public abstract class Invoice<TLineItem, TTaxItem>
    {
        private readonly List<TLineItem> _items;
        private readonly List<TTaxItem> _taxes;

        /// <summary>
        /// Both lists are created here and exposed only through getters. Items and Taxes are
        /// therefore never null, and callers add to them instead of replacing them.
        /// </summary>
        protected Invoice()
        {
            _items = new List<TLineItem>();
            _taxes = new List<TTaxItem>();
        }

        public string CurrencyCode { get; set; }

        public DocumentTypes DocumentType { get; set; }

        public string DocumentNumber { get; set; }

        /// <summary>
        /// Dates, flags, rates and amounts are nullable, so each can hold null as well as a value.
        /// </summary>
        public DateTime? DocumentDate { get; set; }

        public string Description { get; set; }

        public string PONumber { get; set; }

        public string OrderNumber { get; set; }

        public DateTime? PostingDate { get; set; }

        public string AccountSet { get; set; }

        public List<TLineItem> Items { get { return _items; } }

        public bool? Retainage { get; set; }

        public RetainageRates? RetainageRate { get; set; }

        public string RetainageTerms { get; set; }

        public string TaxGroup { get; set; }

        public List<TTaxItem> Taxes { get { return _taxes; } }                

        public string TermsCode { get; set; }

        public DateTime? DueDate { get; set; }

        public DateTime? DiscountDate { get; set; }

        public decimal? DiscountPercent { get; set; }

        public decimal? DiscountBase { get; set; }

        public decimal? DiscountAmount { get; set; }

        public string RateType { get; set; }

        public DateTime? RateDate { get; set; }

        public decimal? ExchangeRate { get; set; }

        public string ReportingCurrencyCode { get; set; }

        public string ReportingRateType { get; set; }

        public DateTime? ReportingRateDate { get; set; }

        public decimal? ReportingExchangeRate { get; set; }
    }    
}
