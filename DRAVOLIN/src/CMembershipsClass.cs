/*
 * Binds a creatable COM collection of CMembership objects into .NET. Init receives a session
 * context, a filter value, an optional custom where clause and a read-only flag, while Count, Item
 * and enumeration read the resulting items, and CloseDown is the matching teardown call. Besides
 * the collection interfaces, the object exposes IObjectSafety, a cursor interface stepped with
 * OpenCursor, MoveNext and CloseCursor, and a field-deferral interface. Every member is extern
 * with InternalCall, so the runtime forwards each call to the COM object and the class holds no
 * managed state.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace DRAVOLIN
{
    [ComImport, Guid("2E6496E3-4B9C-11D4-80B5-00B0D0119B1C"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class CMembershipsClass : _CMemberships, CMemberships, IBBUICollection, IObjectSafety, IBBDataObjectCursor, IBBFieldDefer, IEnumerable
    {
        /// <summary>
        /// Missing7 through Missing18 take consecutive DispIds and are marked FRestricted, hiding
        /// them from scripting clients; with PreserveSig and a void return, a failure HRESULT from
        /// any of them is not raised as an exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1610743808)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing7();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1610743809)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing8();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1610743810)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing9();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1610743811)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing10();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1610743812)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing11();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1610743813)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing12();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1610743814)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing13();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1610743815)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing14();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1610743816)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing15();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1610743817)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing16();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1610743818)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing17();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1610743819)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing18();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809352)]
        public virtual extern int Count();
        /// <summary>
        /// DispId 0 makes Item the default member for late-bound callers; vIndex travels as a
        /// VARIANT, so one parameter can hold values of different types.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern CMembership Item([In, MarshalAs(UnmanagedType.Struct)] object vIndex);
        /// <summary>
        /// Three parameters are ref, so the COM side may write back into the caller's variables for
        /// the session context, filter and read-only flag. When lFilter and bReadOnly are omitted,
        /// their defaults come from the DefaultParameterValue metadata: tvf_Membership_All and
        /// false. The where clause is marshaled as a BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809353)]
        public virtual extern void Init([In, Out, MarshalAs(UnmanagedType.Interface)] 
                                       ref IBBSessionContext oSC, 
                                       [In, Out, Optional, DefaultParameterValue(TopViewFilter_Membership.tvf_Membership_All)]
                                       ref TopViewFilter_Membership lFilter, 
                                       [In, Optional, MarshalAs(UnmanagedType.BStr)] 
                                       string sCustomWhereClause, 
                                       [In, Out, Optional, DefaultParameterValue(false)] 
                                       ref bool bReadOnly);
        /// <summary>
        /// Counterpart to Init; it has no arguments, so whatever Init set up is released by the COM
        /// object itself.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809354)]
        public virtual extern void CloseDown();
        /// <summary>
        /// DispId -4 is the standard new-enumerator id; the custom marshaler turns the COM
        /// IEnumVARIANT into the IEnumerator that foreach uses.
        /// </summary>
        [DispId(-4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, 
                           MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern IEnumerator GetEnumerator();

        /// <summary>
        /// Explicit implementation for IBBUICollection, using the same marshaler; it has no DispId,
        /// so only callers holding that interface reach it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, 
                           MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        extern IEnumerator IBBUICollection.GetEnumerator();
        /// <summary>
        /// Both IObjectSafety members lack PreserveSig, so a failure HRESULT is thrown as a
        /// COMException instead of being returned.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetInterfaceSafetyOptions([In] int riid, [In] ref int pdwSupportedOptions, [In] ref int pdwEnabledOptions);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetInterfaceSafetyOptions([In] int riid, [In] int dwOptionsSetMask, [In] int dwEnabledOptions);
        /// <summary>
        /// OpenCursor, MoveNext and CloseCursor pass no arguments and return nothing, so the
        /// cursor's position and current record exist only inside the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OpenCursor();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void CloseCursor();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void MoveNext();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DeferFields();
        /// <summary>
        /// The field is named by an integer constant; no mapping of those constants is visible
        /// here.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RequestException([In] int lFieldConstant);
    }
}
