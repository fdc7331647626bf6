/*
 * Keeps per-session state for Kfi settings, keyed by name, and each entry holds fields keyed by
 * integer index that carry ODBC query text, results and a DataTable. The Add methods are
 * get-or-create, so repeated calls return the same objects, while the lookups return null when
 * nothing matches. ClearReuseVariables empties only the entries registered for a given job event,
 * whereas Clear disposes every field and forgets all entries.
 */
using PriraTor.Models;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace GalmeVik.ProcessingInfo
{
    internal class SessionKfis
    {
        private List<SessionKfi> _sessionKfis = new List<SessionKfi>();

        /// <summary>
        /// An existing entry is returned unchanged, so clear_when from later calls is ignored and
        /// the first registration's value stays.
        /// </summary>
        public SessionKfi AddByName(string kfi_name, JobEvents clear_when)
        {
            SessionKfi session_kfi = ByName(kfi_name);

            if (session_kfi == null)
            {
                session_kfi = new SessionKfi(kfi_name, clear_when);
                _sessionKfis.Add(session_kfi);
            }

            return session_kfi;
        }

        public SessionKfi AddByKfi(Kfi kfi_settings)
        {
            return AddByName(kfi_settings.Name, kfi_settings.ClearReuseValues);
        }

        public SessionKfiField AddFieldByName(string kfi_name, JobEvents clear_when, int field_index)
        {
            SessionKfi session_kfi = AddByName(kfi_name, clear_when);

            // Delegates to SessionKfi.AddField, so an existing field with that index is returned
            // rather than replaced.
            return session_kfi.AddField(field_index);
        }

        public SessionKfiField AddFieldByKfi(Kfi kfi_settings, int field_index)
        {
            SessionKfi session_kfi = AddByKfi(kfi_settings);

            return session_kfi.AddField(field_index);
        }

        public SessionKfiField AddFieldByField(Kfi kfi, KfiField kfi_field)
        {
            SessionKfi session_kfi = AddByKfi(kfi);

            return session_kfi.AddField(kfi_field.Index);
        }

        public SessionKfi ByName(string kfi_name)
        {
            // Names match ignoring case under the current culture, so names that differ only in
            // case share one entry.
            return _sessionKfis.FirstOrDefault(k => k.Name.Equals(kfi_name, StringComparison.CurrentCultureIgnoreCase));
        }

        public SessionKfi ByKfi(Kfi kfi_settings)
        {
            return this.ByName(kfi_settings.Name);
        }

        public SessionKfiField FieldByName(string kfi_name, int field_index)
        {
            SessionKfi session_kfi = ByName(kfi_name);

            if (session_kfi == null)
            {
                return null;
            }

            // Returns null both when the name is unknown and when the entry has no field at that
            // index.
            return session_kfi.Field(field_index);
        }

        public SessionKfiField FieldByKfi(Kfi kfi_settings, int field_index)
        {
            return this.FieldByName(kfi_settings.Name, field_index);
        }

        public SessionKfiField FieldByField(Kfi kfi, KfiField kfi_field)
        {
            return this.FieldByName(kfi.Name, kfi_field.Index);
        }

        /// <summary>
        /// Fields of matching entries are disposed and dropped, but the entries stay, keeping their
        /// name and ClearWhen for later AddField calls.
        /// </summary>
        public void ClearReuseVariables(JobEvents clear_context)
        {
            foreach (SessionKfi kfi in _sessionKfis.Where(k => k.ClearWhen == clear_context))
            {
                kfi.Clear();
            }
        }

        public void Clear()
        {
            foreach (SessionKfi kfi in _sessionKfis)
            {
                kfi.Clear();
            }

            // Each entry is cleared first so its fields' DataTables are disposed before the
            // entries are dropped.
            _sessionKfis.Clear();
        }
    }

    public class SessionKfi
    {
        private List<SessionKfiField> _kfiFields = new List<SessionKfiField>();

        internal SessionKfi(string name, JobEvents clear_when)
        {
            Name = name;
            ClearWhen = clear_when;
        }

        public string Name { get; private set; }
        public JobEvents ClearWhen { get; private set; }

        public SessionKfiField AddField(int field_index)
        {
            // Get-or-create by index: a second AddField with the same index returns the existing
            // field with its ODBC data intact.
            SessionKfiField field = _kfiFields.FirstOrDefault(f => f.Index == field_index);

            if (field == null)
            {
                field = new SessionKfiField(field_index);
                _kfiFields.Add(field);
            }

            return field;
        }

        public SessionKfiField Field(int field_index)
        {
            return _kfiFields.FirstOrDefault(f => f.Index == field_index);
        }

        public void Clear()
        {
            // Disposing before clearing releases each field's DataTable; any field still
            // referenced elsewhere is left with OdbcData null.
            _kfiFields.ForEach(f => f.Dispose());
            _kfiFields.Clear();
        }
    }

    public class SessionKfiField : IDisposable
    {
        private bool _isDisposed;

        internal SessionKfiField(int index)
        {
            Index = index;
        }

        internal SessionKfiField(KfiField field)
        {
            Index = field.Index;
        }

        public int Index { get; private set; }
        public string OdbcSqlQuery { get; set; }
        public string[] OdbcSqlResults { get; set; }
        public DataTable OdbcData { get; set; }

        protected virtual void Dispose(bool disposing)
        {
            // The flag makes Dispose repeatable, so a second call does nothing.
            if (!_isDisposed)
            {
                if (disposing)
                {
                    // Only the disposing path releases the DataTable; setting OdbcData to null
                    // keeps the disposed table from being reached through this field.
                    OdbcData?.Dispose();
                    OdbcData = null;
                }

                _isDisposed = true;
            }
        }

        public void Dispose()
        {
            Dispose(true);
        }
    }
}
