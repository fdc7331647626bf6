/*
 * Wraps Raiser's Edge data objects from the DRAVOLIN library in .NET types that log their work and
 * release those objects. Each wrapper initialises its object against the session's SessionContext.
 * Dispose calls CloseDown at most once, guarded by an _isDisposed flag, and collections dispose
 * their item wrappers before closing the collection object. Constituents and Funds load all their
 * records up front into a list. Financials opens a COM object inside each call and closes and
 * releases it in a finally block, while GiftSplits is an in-memory keyed set with no data object
 * behind it.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data.Linq.Mapping;
using System.Linq;

namespace RaisersEdgePlugin.RaisersEdge
{
    /// <summary>
    /// Wraps RE's constituent editing form; the constructor creates the form object and initialises
    /// it against the session, and ShowForm relies on that.
    /// </summary>
    public class ConstituentForm : IDisposable
    {
        private RESession _session;
        private DRAVOLIN.CConstituentForm _constituentForm;

        private bool _isDisposed;

        internal ConstituentForm(RESession session)
        {
            _session = session;

            Plugin.Connection.Logger.LogInfoNormal("Initialising RecordFinder");
            _constituentForm = new DRAVOLIN.CConstituentForm();
            _constituentForm.Init(_session.SessionContext);
        }

        /// <summary>Shows RE's constituent form for the record; true when the user saved it.</summary>
        internal bool ShowForm(ref Constituent constituent)
        {
            // The constituent's underlying data object is assigned to the form before it is shown,
            // and the result of ShowForm(true) is returned unchanged.
            _constituentForm.ConstituentObject = constituent.DataObject;
            return _constituentForm.ShowForm(true);
        }

        public void Dispose()
        {
            // The flag makes Dispose idempotent, so a second call does nothing; the null check
            // skips CloseDown when there is no form object.
            if (!_isDisposed)
            {
                if (_constituentForm != null)
                {
                    Plugin.Connection.Logger.LogInfoNormal("Disposing ConstituentForm");
                    _constituentForm.CloseDown();
                    _constituentForm = null;
                }

                _isDisposed = true;
            }
        }
    }

    /// <summary>
    /// Collection of constituents within Raiser's Edge
    /// </summary>
    public sealed class Constituents : IEnumerable<Constituent>, IDisposable
    {
        /// <summary>
        /// The session is kept to build each Constituent; _dataObject is the RE record set, and
        /// _constituents holds one wrapper per record, filled once in Initialise.
        /// </summary>
        private RESession _session;
        private DRAVOLIN.CRecords _dataObject;
        private List<Constituent> _constituents;

        private bool _isDisposed;

        public Constituents(RESession session)
        {
            // Loads every constituent through the built-in constituent filter, with no where
            // clause.
            Initialise(session, DRAVOLIN.TopViewFilter_Record.tvf_record_Constituents, null);
        }

        public Constituents(RESession session, string first_name, string last_name)
        {
            // Both names are escaped by doubling single quotes before being placed inside the
            // quoted literals, so a last name of O'Neil becomes 'O''Neil'; a null name becomes the
            // empty literal ''.
            string where = string.Format("FIRST_NAME = '{0}' AND LAST_NAME = '{1}'", EscapeSqlValue(first_name), EscapeSqlValue(last_name));
            Initialise(session, DRAVOLIN.TopViewFilter_Record.tvf_record_CustomWhereClause, where);
        }

        private void Initialise(RESession session, DRAVOLIN.TopViewFilter_Record filter, string where_clause)
        {
            _session = session;

            Plugin.Connection.Logger.LogInfoNormal("Initialising Constituents: Filter={0} WhereClause=\"{1}\"", filter, where_clause);
            _dataObject = new DRAVOLIN.CRecords();
            _dataObject.Init(session.SessionContext, filter, where_clause, false);

            _constituents = new List<Constituent>(_dataObject.Count());

            // The data object's Item is read at positions 1 through Count inclusive, while the
            // wrapper list and this[index] are zero-based, so record 1 ends up at index 0.
            for (int i = 1; i <= _dataObject.Count(); i++)
            {
                _constituents.Add(new Constituent(_session, _dataObject.Item(i)));
            }
        }

        /// <summary>
        /// To avoid SQL injection
        /// http://www.sqlsecurity.com/FAQs/SQLInjection/tabid/56/Default.aspx
        /// </summary>
        /// <param name="input_value">Value to be included within a where clause</param>
        /// <returns>Value with single quotes escaped</returns>
        private static string EscapeSqlValue(string input_value)
        {
            /* 
             * String escape process:
             *  single quote to single quote and another single quote (e.g. ' -> '')
             */
            return (input_value ?? "").Replace("'", "''");
        }

        /// <summary>
        /// Indexes the preloaded list from zero; an out-of-range index throws
        /// ArgumentOutOfRangeException from List.
        /// </summary>
        public Constituent this[int index]
        {
            get { return _constituents[index]; }
        }

        public int Count
        {
            // Reads the count from the data object rather than from the list; the enumerator below
            // uses it as its bound.
            get { return _dataObject.Count(); }
        }

        #region IEnumerable<Constituent> Members

        IEnumerator<Constituent> IEnumerable<Constituent>.GetEnumerator()
        {
            // Iteration is lazy through yield: each step re-reads Count and fetches the item
            // through this[i].
            for (int i = 0; i < Count; i++)
            {
                yield return this[i];
            }
        }

        #endregion

        #region IEnumerable Members

        public System.Collections.IEnumerator GetEnumerator()
        {
            // The non-generic enumerator forwards to the generic one, so both yield the same
            // sequence.
            return ((IEnumerable<Constituent>)this).GetEnumerator();
        }

        #endregion

        #region IDisposable Members

        public void Dispose()
        {
            if (!_isDisposed)
            {
                // Each Constituent wrapper is disposed before the record set it came from is
                // closed.
                foreach (Constituent item in _constituents)
                {
                    item.Dispose();
                }

                if (_dataObject != null)
                {
                    Plugin.Connection.Logger.LogInfoNormal("Disposing Constituents");
                    _dataObject.CloseDown();
                    _dataObject = null;
                }

                _isDisposed = true;
            }
        }

        #endregion
    }

    /// <summary>
    /// Plain serializable row for a financial record; the Column attributes map each property to a
    /// column name, while the methods below fill the properties from RE field values.
    /// </summary>
    [Serializable]
    public class Financial
    {
        [Column(Name = "ID")]
        public int Id { get; set; }

        [Column(Name = "BRANCH_ID")]
        public int BankId { get; set; }

        [Column(Name = "ACCOUNT_NO")]
        public string AccountNumber { get; set; }

        [Column(Name = "BANKSTATENUMBER")]
        public string BankCode { get; set; }

        [Column(Name = "CONSTIT_ID")]
        public int ConstituentId { get; set; }
    }

    /// <summary>
    /// Each helper creates a DRAVOLIN financial object, uses it, then closes and releases it in a
    /// finally block before returning.
    /// </summary>
    public static class Financials
    {
        /// <summary>
        /// Load all rows relating to the specified constituent within the Financials table
        /// </summary>
        /// <param name="session">Raiser's Edge user session and connection</param>
        /// <param name="constituent_uid">Constituent to load financials for</param>
        /// <returns>List of Financial data objects</returns>
        public static ReadOnlyCollection<Financial> LoadConstituentFinancials(RESession session, int constituent_uid)
        {
            Plugin.Connection.Logger.LogInfoNormal("Initialising CFinancials2 (Constituent UID = {0})", constituent_uid);
            var financials = new DRAVOLIN.CFinancials2();
            // Loads every financial row for the given constituent UID through the tvf_Fin2_All
            // filter.
            financials.Init(session.SessionContext, constituent_uid, DRAVOLIN.TopViewFilter_Financial2.tvf_Fin2_All, null, false);
            try
            {
                Plugin.Connection.Logger.LogInfoNormal("Loading results");
                var result = new List<Financial>();
                // Each row object is closed and released in its own finally block, even when
                // building the row throws.
                foreach (DRAVOLIN.CFinancial2 item in financials)
                {
                    try
                    {
                        // The numeric fields go through int.Parse, so an empty or non-numeric
                        // value throws FormatException; the exception is logged below and
                        // rethrown, and no partial list is returned.
                        var row = new Financial()
                        {
                            Id = int.Parse(item[DRAVOLIN.EFINANCIAL2Fields.FINANCIAL2_fld_ID]),
                            AccountNumber = item[DRAVOLIN.EFINANCIAL2Fields.FINANCIAL2_fld_ACCOUNT_NO],
                            BankCode = item[DRAVOLIN.EFINANCIAL2Fields.FINANCIAL2_fld_BANK_STATE_NUMBER],
                            BankId = int.Parse(item[DRAVOLIN.EFINANCIAL2Fields.FINANCIAL2_fld_BANK_ID]),
                            ConstituentId = int.Parse(item[DRAVOLIN.EFINANCIAL2Fields.FINANCIAL2_fld_CONSTIT_ID]),
                        };

                        result.Add(row);
                    }
                    finally
                    {
                        item.CloseDown();
                        System.Runtime.InteropServices.Marshal.ReleaseComObject(item);
                    }
                }

                // The caller receives a read-only view, so it cannot add or remove rows.
                return result.AsReadOnly();
            }
            catch (Exception e)
            {
                // throw; rethrows with the original stack trace, and the outer finally still
                // closes and releases the collection.
                Plugin.Connection.Logger.LogException(e);
                throw;
            }
            finally
            {
                Plugin.Connection.Logger.LogInfoNormal("Disposing CFinancials2");
                financials.CloseDown();
                System.Runtime.InteropServices.Marshal.ReleaseComObject(financials);
            }
        }

        /// <summary>
        /// Creates a new financial record from item and writes only ConstituentId, BankId, BankCode
        /// and AccountNumber; item.Id is ignored on input. After Save, the stored ID is read back
        /// into item.Id and the same instance is returned, so an item passed in with Id 0 comes
        /// back carrying the saved record's ID.
        /// </summary>
        public static Financial AddFinancial(RESession session, Financial item)
        {
            Plugin.Connection.Logger.LogInfoNormal("Initialising CFinancial2");
            var financial = new DRAVOLIN.CFinancial2();
            financial.Init(session.SessionContext);
            try
            {
                UpdateField(financial, DRAVOLIN.EFINANCIAL2Fields.FINANCIAL2_fld_CONSTIT_ID, "ConstituentId", item.ConstituentId.ToString());
                UpdateField(financial, DRAVOLIN.EFINANCIAL2Fields.FINANCIAL2_fld_BANK_ID, "BankId", item.BankId.ToString());
                UpdateField(financial, DRAVOLIN.EFINANCIAL2Fields.FINANCIAL2_fld_BANK_STATE_NUMBER, "BankCode", item.BankCode);
                UpdateField(financial, DRAVOLIN.EFINANCIAL2Fields.FINANCIAL2_fld_ACCOUNT_NO, "AccountNumber", item.AccountNumber);

                Plugin.Connection.Logger.LogInfoNormal("Validating CFinancial2");
                // Validate is called before Save. An exception from either is logged and rethrown,
                // and the object is still closed in finally.
                financial.Validate();

                Plugin.Connection.Logger.LogInfoNormal("Saving CFinancial2");
                financial.Save();

                // Update any values affected by the save (e.g. ID, etc.)
                item.Id = int.Parse(financial[DRAVOLIN.EFINANCIAL2Fields.FINANCIAL2_fld_ID]);

                Plugin.Connection.Logger.LogInfoNormal("Financial ID = {0}", item.Id);

                return item;
            }
            catch (Exception e)
            {
                Plugin.Connection.Logger.LogException(e);
                throw;
            }
            finally
            {
                Plugin.Connection.Logger.LogInfoNormal("Disposing CFinancial2");
                financial.CloseDown();
                System.Runtime.InteropServices.Marshal.ReleaseComObject(financial);
            }
        }

        /// <summary>
        /// Logs each field and its value, then assigns the value by field id; field_name is used
        /// only in the log.
        /// </summary>
        private static void UpdateField(DRAVOLIN.CFinancial2 financial, DRAVOLIN.EFINANCIAL2Fields field_id, string field_name, string field_value)
        {
            Plugin.Connection.Logger.LogInfoNormal("Setting {0}={1}", field_name, field_value);
            financial[field_id] = field_value;
        }
    }

    /// <summary>
    /// Wraps one RE fund record. The first constructor creates and initialises an empty CFund for
    /// LoadById or LoadByDescription to fill. The second adopts an existing CFund, as Funds.LoadAll
    /// does for each item in its collection.
    /// </summary>
    public sealed class Fund : IDisposable
    {
        private RESession _session;
        private DRAVOLIN.CFund _dataObject;

        private bool _isDisposed;

        internal Fund(RESession session)
        {
            _session = session;

            Plugin.Connection.Logger.LogInfoNormal("Initialising Fund");
            _dataObject = new DRAVOLIN.CFund();
            _dataObject.Init(session.SessionContext);
        }

        internal Fund(RESession session, DRAVOLIN.CFund fund)
        {
            _session = session;
            _dataObject = fund;
        }

        internal void LoadById(string fund_id)
        {
            // Loads through a unique field: fund ID here, description in the method below.
            _dataObject.LoadByField(DRAVOLIN.bbFUNDUniqueFields.fufFUND_ID, fund_id);
        }

        internal void LoadByDescription(string description)
        {
            _dataObject.LoadByField(DRAVOLIN.bbFUNDUniqueFields.fufFUND_DESCRIPTION, description);
        }

        /// <summary>
        /// Gets the wrapped Raiser's Edge data object
        /// </summary>
        internal DRAVOLIN.IBBDataObject DataObject
        {
            // Exposes the fund as the generic IBBDataObject interface; the setter casts back to
            // CFund, so assigning any other object type throws InvalidCastException.
            get { return (DRAVOLIN.IBBDataObject)_dataObject; }
            set { _dataObject = (DRAVOLIN.CFund)value; }
        }

        public string Id
        { 
            // Id and Description are read from the data object's Fields on every call, not cached.
            get { return _dataObject.Fields[DRAVOLIN.EfundFields.fund_fld_FUND_ID]; }
        }

        public string Description
        {
            get { return _dataObject.Fields[DRAVOLIN.EfundFields.Fund_fld_DESCRIPTION]; }
        }

        public void Dispose()
        {
            if (!_isDisposed)
            {
                if (_dataObject != null)
                {
                    Plugin.Connection.Logger.LogInfoNormal("Disposing Fund");
                    _dataObject.CloseDown();
                    _dataObject = null;
                }

                _isDisposed = true;
            }
        }
    }

    /// <summary>
    /// Read-only list of Fund wrappers that also owns the CFunds collection they came from; the
    /// private constructor means only LoadAll can build one.
    /// </summary>
    public sealed class Funds : ReadOnlyCollection<Fund>, IDisposable
    {
        private readonly DRAVOLIN.CFunds _dataObject;
        private bool _isDisposed;

        private Funds(ref DRAVOLIN.CFunds data_object, IList<Fund> funds)
            : base(funds)
        {
            _dataObject = data_object;
        }

        public static Funds LoadAll(RESession session)
        {
            DRAVOLIN.CFunds data_object = null;
            try
            {
                Plugin.Connection.Logger.LogInfoNormal("Initialising CFunds");
                data_object = new DRAVOLIN.CFunds();
                // Loads all funds with tvf_Fund_All, then sets the sort field and order to fund ID
                // ascending before the items are enumerated.
                data_object.Init(session.SessionContext, DRAVOLIN.TopViewFilter_Fund.tvf_Fund_All, false, "");

                Plugin.Connection.Logger.LogInfoDetail("Sorting items by Fund ID ascending");
                data_object.SortField = DRAVOLIN.EfundFields.fund_fld_FUND_ID;
                data_object.SortOrder = DRAVOLIN.bbSortOrders.Ascending;

                Plugin.Connection.Logger.LogInfoDetail("Converting items to Fund type");
                // Casts each item to CFund and wraps it; ToList forces the enumeration now, inside
                // the try, so any failure reaches the catch below.
                var funds = data_object.Cast<DRAVOLIN.CFund>()
                                       .Select(fund => new Fund(session, fund))
                                       .ToList();

                return new Funds(ref data_object, funds);
            }
            catch (Exception e)
            {
                Plugin.Connection.Logger.LogException(e);
                // On failure the collection is closed here, because no Funds instance exists yet
                // whose Dispose could do it.
                if (data_object != null)
                {
                    Plugin.Connection.Logger.LogInfoNormal("Disposing CFunds");
                    data_object.CloseDown();
                }

                throw;
            }
        }

        public void Dispose()
        {
            if (!_isDisposed)
            {
                // Each Fund is disposed before the CFunds collection is closed, the same order
                // Constituents.Dispose uses.
                foreach (Fund fund in this)
                {
                    fund.Dispose();
                }
                
                if (_dataObject != null)
                {
                    Plugin.Connection.Logger.LogInfoNormal("Disposing CFunds");
                    _dataObject.CloseDown();
                }

                _isDisposed = true;
            }
        }
    }

    /// <summary>
    /// Holds the codes and amount for one split of a gift; it is a plain value holder with no RE
    /// object behind it.
    /// </summary>
    public class GiftSplit
    {
        public string FundId { get; set; }
        public string AppealId { get; set; }
        public string CampaignId { get; set; }
        public string PackageId { get; set; }
        public decimal Amount { get; set; }
    }

    public class GiftSplits : IEnumerable<GiftSplit>
    {
        /// <summary>
        /// Keyed by int, so each key maps to at most one split.
        /// </summary>
        private Dictionary<int, GiftSplit> _splits;

        public GiftSplits()
        {
            _splits = new Dictionary<int, GiftSplit>();
        }

        /// <summary>
        /// Adding an existing key is ignored and its split is kept; a new key gets an empty
        /// GiftSplit with null codes and Amount 0.
        /// </summary>
        public void Add(int key)
        {
            if (!Contains(key))
            {
                _splits.Add(key, new GiftSplit());
            }
        }

        /// <summary>
        /// Removing a missing key does nothing.
        /// </summary>
        public void Remove(int key)
        {
            if (Contains(key))
            {
                _splits.Remove(key);
            }
        }

        public bool Contains(int key)
        {
            return _splits.ContainsKey(key);
        }

        public GiftSplit this[int key]
        {
            get
            {
                // A missing key returns null instead of throwing KeyNotFoundException.
                if (Contains(key)) { return _splits[key]; }

                return null;
            }
            set
            {
                // Setting a new key first creates an empty split through Add, then replaces it
                // with value. For example, splits[3] = s on an empty set leaves Count at 1 and
                // splits[3] returning s.
                if (!Contains(key))
                {
                    Add(key);
                }

                _splits[key] = value;
            }
        }

        public int Count
        {
            get { return _splits.Count; }
        }

        public IEnumerator<GiftSplit> GetEnumerator()
        {
            // Enumerates only the values, in dictionary order, which is not guaranteed to follow
            // key order.
            return _splits.Values.GetEnumerator();
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return _splits.Values.GetEnumerator();
        }
    }
}
