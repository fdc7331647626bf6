/*
 * Wraps a COM query-set object so .NET code can call it through the interfaces the class declares.
 * Each member forwards to the COM side, which holds any state. Field values and field types are
 * read by a VARIANT index, and the SQL parts are passed in as IDispatch objects.
 */
namespace DRAVOLIN
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComImport with this Guid starts the matching COM class on `new`. TypeLibType 2 marks it
    /// creatable, and ClassInterfaceType.None leaves only the declared interfaces as entry points.
    /// </summary>
    [ComImport, TypeLibType((short) 2), ClassInterface(ClassInterfaceType.None), Guid("259AD382-ABF2-11D2-BD01-00E0290E1347")]
    public class CQuerySetClass : _CQuerySet, CQuerySet, IObjectSafety
    {
        /// <summary>
        /// Missing7 to Missing9 are restricted (TypeLibFunc 1). PreserveSig stops a failing HRESULT
        /// from becoming an exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020000), TypeLibFunc((short) 1)]
        public virtual extern void Missing7();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020001), TypeLibFunc((short) 1)]
        public virtual extern void Missing8();
        [DispId(0x60020002), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 1)]
        public virtual extern void Missing9();

        [DispId(0x60030007), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void CloseDown();
        /// <summary>
        /// oSC is in/out, so the COM object may replace the caller's session context reference.
        /// </summary>
        [DispId(0x60030008), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Init([In, Out, MarshalAs(UnmanagedType.Interface)] ref IBBSessionContext oSC);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030009)]
        public virtual extern void MoveNext();
        /// <summary>
        /// Without PreserveSig, a failure here is thrown as a COMException instead of being
        /// returned in the int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6003000a)]
        public virtual extern int NumberOfRecords();
        [DispId(0x6003000b), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void OpenQuerySet();
        /// <summary>
        /// SpecialName marks this as the getter of the indexed fieldValue property. Index goes in
        /// as a VARIANT, so a position or a name passes through unchanged, and the value comes back
        /// as a VARIANT unboxed to object.
        /// </summary>
        [SpecialName, DispId(0x68030003), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object get_fieldValue([In, MarshalAs(UnmanagedType.Struct)] object Index);
        /// <summary>
        /// Getter of the indexed FieldType property. It takes the same VARIANT index and returns a
        /// bbQuerySetFieldTypes value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName, DispId(0x68030002)]
        public virtual extern bbQuerySetFieldTypes get_FieldType([In, MarshalAs(UnmanagedType.Struct)] object Index);
        /// <summary>
        /// Both arguments are marshalled as IDispatch, so each must be a COM-visible object. Flag
        /// 0x40 hides the method from type browsers.
        /// </summary>
        [DispId(0x6003000e), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 0x40)]
        public virtual extern void SetSqlComponents([In, MarshalAs(UnmanagedType.IDispatch)] object oQheader, [In, MarshalAs(UnmanagedType.IDispatch)] object oSQL);
        /// <summary>
        /// IObjectSafety member that reports the supported and enabled option masks through the two
        /// ref ints.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetInterfaceSafetyOptions([In] int riid, [In] ref int pdwSupportedOptions, [In] ref int pdwEnabledOptions);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetInterfaceSafetyOptions([In] int riid, [In] int dwOptionsSetMask, [In] int dwEnabledOptions);
    }
}
