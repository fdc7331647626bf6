/*
 * Declares a managed view of an existing COM dual interface that holds export settings: a file
 * name, an export type and format, text and delimiter options, a password, and Mapi-, Exchange-
 * and ODBC-named string fields. None of this code runs in managed code. Because of the ComImport
 * attribute, the runtime builds a wrapper that forwards each property get or set to the COM
 * object, either through its vtable or through IDispatch with the listed dispatch id. Strings
 * cross as BSTRs, bools as VARIANT_BOOL and enums as their integer values.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace DRAVOLIN;

/// <summary>
/// The Guid must match the interface id the COM object answers to in QueryInterface; if it doesn't,
/// casting the object to this interface throws InvalidCastException. No InterfaceType attribute is
/// given, so the dual layout is used and early-bound calls reach slots in declaration order after
/// the IDispatch methods. Reordering members or accessors would call the wrong slot.
/// </summary>
[ComImport]
[Guid("2E011D87-0F57-4245-8D82-2D9E922CD3F0")]
[TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
public interface IBBCrystalExportOptions
{
    /// <summary>
    /// Get and set each take one vtable slot, get first. After the seven IUnknown and IDispatch
    /// methods, this property therefore uses slots 7 and 8.
    /// </summary>
    [DispId(1745027094)]
    string ExportFileName
    {
        // InternalCall leaves the body to the runtime, and the marshaler turns the returned BSTR
        // into a managed string.
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027094)]
        [return: MarshalAs(UnmanagedType.BStr)]
        get;
        // A managed null is passed to the server as a null BSTR.
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027094)]
        [param: In]
        [param: MarshalAs(UnmanagedType.BStr)]
        set;
    }

    /// <summary>
    /// The enum crosses as its underlying integer, so a value the enum does not name still
    /// round-trips as a cast number.
    /// </summary>
    [DispId(1745027093)]
    CrystalExportType ExportType
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027093)]
        get;
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027093)]
        [param: In]
        set;
    }

    [DispId(1745027092)]
    CrystalExportFormat ExportFormat
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027092)]
        get;
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027092)]
        [param: In]
        set;
    }

    /// <summary>
    /// This property has only a getter, so it takes a single slot (13). MissingParameter then takes
    /// slot 14, and PaginatedTextLinesPerPage starts at 15.
    /// </summary>
    [DispId(1745027091)]
    bool ValidParametersSupplied
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027091)]
        get;
    }

    [DispId(1745027089)]
    string MissingParameter
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027089)]
        [return: MarshalAs(UnmanagedType.BStr)]
        get;
    }

    [DispId(1745027088)]
    int PaginatedTextLinesPerPage
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027088)]
        get;
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027088)]
        [param: In]
        set;
    }

    /// <summary>
    /// On a COM interface, bool defaults to VARIANT_BOOL, so the server receives -1 for true and 0
    /// for false.
    /// </summary>
    [DispId(1745027087)]
    bool UseNumberFormat
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027087)]
        get;
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027087)]
        [param: In]
        set;
    }

    /// <summary>
    /// The managed name never reaches the server, because calls use the vtable slot or the dispatch
    /// id. Renaming this property would affect only C# callers.
    /// </summary>
    [DispId(1745027086)]
    bool useDateFormat
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027086)]
        get;
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027086)]
        [param: In]
        set;
    }

    [DispId(1745027085)]
    string StringDelimiter
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027085)]
        [return: MarshalAs(UnmanagedType.BStr)]
        get;
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027085)]
        [param: In]
        [param: MarshalAs(UnmanagedType.BStr)]
        set;
    }

    /// <summary>
    /// The delimiter is a full string rather than a single char, so the server may receive any
    /// length, including empty.
    /// </summary>
    [DispId(1745027084)]
    string FieldDelimiter
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027084)]
        [return: MarshalAs(UnmanagedType.BStr)]
        get;
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027084)]
        [param: In]
        [param: MarshalAs(UnmanagedType.BStr)]
        set;
    }

    [DispId(1745027083)]
    string ExchangeProfile
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027083)]
        [return: MarshalAs(UnmanagedType.BStr)]
        get;
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027083)]
        [param: In]
        [param: MarshalAs(UnmanagedType.BStr)]
        set;
    }

    [DispId(1745027082)]
    string ExchangeFolder
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027082)]
        [return: MarshalAs(UnmanagedType.BStr)]
        get;
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027082)]
        [param: In]
        [param: MarshalAs(UnmanagedType.BStr)]
        set;
    }

    /// <summary>
    /// The value crosses as a plain BSTR with no special handling, and the managed copy stays in
    /// memory until it is collected.
    /// </summary>
    [DispId(1745027081)]
    string Password
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027081)]
        [return: MarshalAs(UnmanagedType.BStr)]
        get;
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027081)]
        [param: In]
        [param: MarshalAs(UnmanagedType.BStr)]
        set;
    }

    /// <summary>
    /// This is a plain int with no enum, so callers pass the server's numeric codes as they are.
    /// </summary>
    [DispId(1745027080)]
    int htmlType
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027080)]
        get;
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027080)]
        [param: In]
        set;
    }

    [DispId(1745027079)]
    string MapiToList
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027079)]
        [return: MarshalAs(UnmanagedType.BStr)]
        get;
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027079)]
        [param: In]
        [param: MarshalAs(UnmanagedType.BStr)]
        set;
    }

    [DispId(1745027078)]
    string MapiCCList
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027078)]
        [return: MarshalAs(UnmanagedType.BStr)]
        get;
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027078)]
        [param: In]
        [param: MarshalAs(UnmanagedType.BStr)]
        set;
    }

    [DispId(1745027077)]
    string MapiSubject
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027077)]
        [return: MarshalAs(UnmanagedType.BStr)]
        get;
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027077)]
        [param: In]
        [param: MarshalAs(UnmanagedType.BStr)]
        set;
    }

    [DispId(1745027076)]
    string MapiMessage
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027076)]
        [return: MarshalAs(UnmanagedType.BStr)]
        get;
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027076)]
        [param: In]
        [param: MarshalAs(UnmanagedType.BStr)]
        set;
    }

    [DispId(1745027075)]
    string ODBCDataSource
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027075)]
        [return: MarshalAs(UnmanagedType.BStr)]
        get;
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027075)]
        [param: In]
        [param: MarshalAs(UnmanagedType.BStr)]
        set;
    }

    [DispId(1745027074)]
    string ODBCUserID
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027074)]
        [return: MarshalAs(UnmanagedType.BStr)]
        get;
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027074)]
        [param: In]
        [param: MarshalAs(UnmanagedType.BStr)]
        set;
    }

    /// <summary>
    /// As the last member, this property occupies slots 45 and 46, the final slots of the interface
    /// layout.
    /// </summary>
    [DispId(1745027073)]
    string ODBCExportTableName
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027073)]
        [return: MarshalAs(UnmanagedType.BStr)]
        get;
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027073)]
        [param: In]
        [param: MarshalAs(UnmanagedType.BStr)]
        set;
    }
}
