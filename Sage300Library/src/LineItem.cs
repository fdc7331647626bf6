/*
 * Abstract base for an invoice line, holding distribution, description, discount and retainage
 * settings. It also keeps a list of per-line taxes whose type the subclass chooses.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;

namespace Sage300Library
{
    public abstract class LineItem<TTaxItem>
    {
        private readonly List<TTaxItem> _taxes;

        protected LineItem()
        {
            _taxes = new List<TTaxItem>();
        }

        public string DistributionCode { get; set; }

        public string Description { get; set; }

        public bool? Discountable { get; set; }

        public string Comment { get; set; }

        public decimal? RetainagePercent { get; set; }

        public decimal? RetainageAmount { get; set; }

        public int? RetentionPeriod { get; set; }

        public DateTime? RetainageDueDate { get; set; }

        /// <summary>
        /// Created once in the constructor and exposed without a setter, so it is never null.
        /// </summary>
        public List<TTaxItem> Taxes { get { return _taxes; } }
    }
}
