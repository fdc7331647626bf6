/*
 * Routes four import notifications of the implemented interface to separate public delegate
 * fields: before the import, after it, before each record, and on an exception. Each method checks
 * only its own field, so handlers can be set independently, and a call whose delegate is unset is
 * dropped.
 */
using System.Runtime.InteropServices;

namespace DRAVOLIN;

[ClassInterface(ClassInterfaceType.None)]
[TypeLibType(TypeLibTypeFlags.FHidden)]
public sealed class __ImportVBARecord_SinkHelper : __ImportVBARecord
{
    public __ImportVBARecord_BeforeImportEventHandler m_BeforeImportDelegate;

    public __ImportVBARecord_AfterImportEventHandler m_AfterImportDelegate;

    public __ImportVBARecord_BeforeImportRecordEventHandler m_BeforeImportRecordDelegate;

    public __ImportVBARecord_HandleExceptionEventHandler m_HandleExceptionDelegate;

    public int m_dwCookie;

    public void BeforeImport(string a, bbVBAImportTypes b, ref object c)
    {
        if (m_BeforeImportDelegate != null)
        {
            m_BeforeImportDelegate(a, b, ref c);
            return;
        }
    }

    public void AfterImport(string a, int b, int c)
    {
        if (m_AfterImportDelegate != null)
        {
            m_AfterImportDelegate(a, b, c);
            return;
        }
    }

    /// <summary>
    /// The three object arguments are passed by reference, so the caller sees any value a handler
    /// assigns to them once this returns.
    /// </summary>
    public void BeforeImportRecord(string a, bbVBAImportTypes b, ref object c, ref object d, ref object e)
    {
        if (m_BeforeImportRecordDelegate != null)
        {
            m_BeforeImportRecordDelegate(a, b, ref c, ref d, ref e);
            return;
        }
    }

    public void HandleException(string a, bbVBAImportExceptionCodes b, ref object c, ref object d)
    {
        if (m_HandleExceptionDelegate != null)
        {
            m_HandleExceptionDelegate(a, b, ref c, ref d);
            return;
        }
    }

    /// <summary>
    /// All four handlers start null and the cookie starts at zero.
    /// </summary>
    internal __ImportVBARecord_SinkHelper()
    {
        m_dwCookie = 0;
        m_BeforeImportDelegate = null;
        m_AfterImportDelegate = null;
        m_BeforeImportRecordDelegate = null;
        m_HandleExceptionDelegate = null;
    }
}
