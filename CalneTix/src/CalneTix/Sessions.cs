/*
 * Wraps a Pathway Sessions automation object through late-bound dynamic calls. The constructor
 * resolves the type by assembly-qualified name, falling back to a COM ProgID, and creates one
 * instance. Count, Item, Add and ItemFromSessionID forward to that instance, wrapping returned
 * items in Application. Dispose drops the reference once.
 */
using System;
namespace CalneTix
{
    namespace Pathway
    {
        class Sessions : IDisposable
        {

            private bool _isDisposed;

            private Type _type;
            private dynamic _instance;

            internal Sessions()
            {
                // If both lookups fail, _type is null and CreateInstance throws
                // ArgumentNullException.
                _type = Type.GetType("Pathway.Sessions, Pathway") ?? Type.GetTypeFromProgID("Pathway.Sessions");   
                _instance = Activator.CreateInstance(_type);
                
            }

            internal Int32 Count
            {
                get
                {
                    return _instance.Count;
                }
            }

            internal Application Item(Int32 session_index)
            {
                Object itemObject = _instance.Item(session_index);
                // Each call builds a new Application wrapper, even for an index already fetched.
                return new Application(itemObject);
            }

            internal String Add(String database_name)
            {
                // Passes the fixed "UNIFACE" and true arguments and returns the instance's result
                // as a string.
                return _instance.Add("UNIFACE", database_name, true);
            }

            internal Application ItemFromSessionID(String session_id)
            {
                Object itemObject = _instance.ItemFromSessionID(session_id);
                return new Application(itemObject);
            }

            #region IDisposableMembers implementation
            public void Dispose()
            {
                if (!_isDisposed)
                {
                    // Later calls on this wrapper fail at runtime binding because _instance is
                    // null.
                    _instance = null;
                    _isDisposed = true;
                }
            }
            #endregion
        }
    }
}
