namespace DRAVOLIN
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The COM class is created through its Guid; ClassInterfaceType.None means callers use only
    /// the listed interfaces, never a generated class interface.
    /// </summary>
    [ComImport, Guid("F4E163DD-33B0-11D2-BCA2-00E0290E1347"), ClassInterface(ClassInterfaceType.None), TypeLibType(2)]
    public class CAppealFormClass : _CAppealForm, CAppealForm, IBBUIForm, IObjectSafety, IBBAppealForm2
    {

        /// <summary>
        /// The MissingN placeholders hold vtable slots 0x60020000 upward so later members land at
        /// the offsets the COM object expects; removing or reordering them shifts every following
        /// call to the wrong slot.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(1), DispId(0x60020000)]
        public virtual extern void Missing7();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(1), DispId(0x60020001)]
        public virtual extern void Missing8();


        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020002), TypeLibFunc(1)]
        public virtual extern void Missing9();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020003), TypeLibFunc(1)]
        public virtual extern void Missing10();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(1), DispId(0x60020004)]
        public virtual extern void Missing11();

        [DispId(0x60020005), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(1)]
        public virtual extern void Missing12();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x68030001), SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IBBDataObject get_AppealObject();

        /// <summary>
        /// The value is passed by ref, so the COM side may replace the caller's reference during
        /// the set.
        /// </summary>
        [DispId(0x68030001), SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_AppealObject([In, Out, MarshalAs(UnmanagedType.Interface)] ref IBBDataObject __MIDL_1950);

        [DispId(0x60030003), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void CloseDown();

        /// <summary>
        /// This overload takes the session context by value, while the one below takes it by ref;
        /// both share the name Init, so the argument form picks the overload.
        /// </summary>
        [DispId(0x60030004), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Init([MarshalAs(UnmanagedType.Interface), In] IBBSessionContext oSC);

        /// <summary>
        /// Both object arguments are passed by ref and may be changed by the call; bModal defaults
        /// to false, so the form shows modelessly unless asked otherwise.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030005)]
        public virtual extern void ShowForm([Optional, DefaultParameterValue(false), In] bool bModal, [MarshalAs(UnmanagedType.IDispatch), In, Out, Optional] ref object oFormToCenterOn, [Optional, In] bool bDoNotCloseDataObject, [MarshalAs(UnmanagedType.Interface), Optional, Out, In] ref IBBMoveServer oMoveServer);


        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IBBDataObject get_DataObject();


        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern void set_DataObject([MarshalAs(UnmanagedType.Interface), Out, In] ref IBBDataObject __MIDL_0509);

        /// <summary>
        /// The explicit IBBUIForm members are reachable only through that interface; they have no
        /// DispId of their own, so dispatch by name goes through the public CloseDown and ShowForm.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IBBUIForm.CloseDown();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Init([MarshalAs(UnmanagedType.Interface), In, Out] ref IBBSessionContext oSC);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IBBUIForm.ShowForm([In, Optional, DefaultParameterValue(false)] bool bModal, [Optional, MarshalAs(UnmanagedType.IDispatch), In, Out] ref object oFormToCenterOn, [In, Optional] bool bDoNotCloseDataObject, [In, Out, Optional, MarshalAs(UnmanagedType.Interface)] ref IBBMoveServer oMoveServer);

        /// <summary>
        /// The bool result is the form's own return value; which outcome true means is decided on
        /// the COM side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool ShowFormOKCancel([MarshalAs(UnmanagedType.IDispatch), In, Out, Optional] ref object oFormToCenterOn);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool ShowFormDeleteOnly([Optional, In, Out, MarshalAs(UnmanagedType.IDispatch)] ref object oFormToCenterOn);

        /// <summary>
        /// The two ref option arguments are marked In only, so values the COM side writes into them
        /// may not reach the caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetInterfaceSafetyOptions([In] int riid, [In] ref int pdwSupportedOptions, [In] ref int pdwEnabledOptions);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetInterfaceSafetyOptions([In] int riid, [In] int dwOptionsSetMask, [In] int dwEnabledOptions);
    }


    [ComImport, ClassInterface(ClassInterfaceType.None), Guid("E1D3F93D-68F2-11D2-BCDB-00E0290E1347")]
    public class CAppealFundsClass : _CAppealFunds, CAppealFunds, IBBUIConfirmed, IBBUICollection, System.Collections.IEnumerable
    {
        /// <summary>
        /// These placeholder slots must stay in this order and number; the real members start at
        /// DispId 0x60030006, after nine reserved entries.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020000), TypeLibFunc(1)]

        public virtual extern void Missing7();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(1), DispId(0x60020001)]
        public virtual extern void Missing8();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(1), DispId(0x60020002)]
        public virtual extern void Missing9();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020003), TypeLibFunc(1)]
        public virtual extern void Missing10();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020004), TypeLibFunc(1)]
        public virtual extern void Missing11();

        [DispId(0x60020005), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(1)]
        public virtual extern void Missing12();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020006), TypeLibFunc(1)]
        public virtual extern void Missing13();

        [TypeLibFunc(1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020007)]
        public virtual extern void Missing14();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020008), TypeLibFunc(1)]
        public virtual extern void Missing15();

        /// <summary>
        /// An lSequence of -1 is the default when no sequence is given; vFundorID is marshaled as a
        /// VARIANT, so either a fund object or an ID can be passed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030006)]
        public virtual extern void Add([In, MarshalAs(UnmanagedType.Struct)] object vFundorID, [In] int lSequence = -1);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030007)]
        public virtual extern int Count();

        [DispId(0x60030009), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsMember([In, MarshalAs(UnmanagedType.Struct)] object vFundorID);

        /// <summary>
        /// DispId 0 makes Item the default member; vKeyOrIndex is a VARIANT, so a key or a position
        /// can be passed.
        /// </summary>
        [DispId(0), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern CFund Item([MarshalAs(UnmanagedType.Struct), In] object vKeyOrIndex);

        /// <summary>
        /// DispId -4 is the COM enumerator slot; the custom marshaler wraps the returned
        /// IEnumVARIANT as an IEnumerator, so foreach over this class walks the funds.
        /// </summary>
        [DispId(-4), TypeLibFunc(0x40), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern System.Collections.IEnumerator GetEnumerator();

        /// <summary>
        /// Remove takes the same VARIANT key and -1 default sequence as Add, so a fund added with a
        /// sequence should be removed with that same sequence.
        /// </summary>
        [DispId(0x6003000B), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Remove([MarshalAs(UnmanagedType.Struct), In] object vFundorID, [In] int lSequence = -1);

        /// <summary>
        /// This explicit IBBUICollection member carries no DispId and shares the same enumerator
        /// marshaling, so callers holding the interface get the same walk as the public
        /// GetEnumerator.
        /// </summary>
        [TypeLibFunc(0x40), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        extern System.Collections.IEnumerator IBBUICollection.GetEnumerator();
    }


#if !DRAVOLIN_STANDIN
    [ComImport, TypeLibType(2), ClassInterface(ClassInterfaceType.None), Guid("72427FA7-33B0-11D2-BCA2-00E0290E1347")]
    public class CAppealsClass : _CAppeals, CAppeals, IBBUICollection, IBBDataObjectCursor, IObjectSafety, System.Collections.IEnumerable
    {
        /// <summary>
        /// Twelve placeholders come before CloseDown here, so the count differs from the other two
        /// classes and must match this class's own layout.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(1), DispId(0x60020000)]
        public virtual extern void Missing7();

        [DispId(0x60020001), TypeLibFunc(1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Missing8();

        [TypeLibFunc(1), DispId(0x60020002), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Missing9();

        [DispId(0x60020003), TypeLibFunc(1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Missing10();

        [DispId(0x60020004), TypeLibFunc(1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Missing11();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020005), TypeLibFunc(1)]
        public virtual extern void Missing12();

        [TypeLibFunc(1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020006)]
        public virtual extern void Missing13();

        [DispId(0x60020007), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(1)]
        public virtual extern void Missing14();

        [TypeLibFunc(1), DispId(0x60020008), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Missing15();

        [DispId(0x60020009), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(1)]
        public virtual extern void Missing16();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x6002000a), TypeLibFunc(1)]
        public virtual extern void Missing17();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x6002000b), TypeLibFunc(1)]
        public virtual extern void Missing18();

        /// <summary>
        /// CloseDown releases what Init set up; calls made after it depend on the COM side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003000D)]
        public virtual extern void CloseDown();

        [DispId(0x6003000E), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int Count();

        [DispId(0), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern CAppeal Item([MarshalAs(UnmanagedType.Struct), In] object vIndex);

        /// <summary>
        /// Init must run before Count, Item or the cursor calls are used. The filter defaults to
        /// all appeals, the collection is writable unless bReadOnly is true, and an empty where
        /// clause adds no extra condition. The clause is passed by ref and may come back changed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003000F)]
        public virtual extern void Init([MarshalAs(UnmanagedType.Interface), In, Out] ref IBBSessionContext oSessionContext, [Optional, DefaultParameterValue(TopViewFilter_Appeal.tvf_Appeal_All), In] TopViewFilter_Appeal lFilter, [In, DefaultParameterValue(false), Optional] bool bReadOnly, [In, Out, MarshalAs(UnmanagedType.BStr), Optional, DefaultParameterValue("")] ref string sCustomWhereClause);

        [DispId(-4), TypeLibFunc(0x40), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern System.Collections.IEnumerator GetEnumerator();

        [TypeLibFunc(0x40), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        extern System.Collections.IEnumerator IBBUICollection.GetEnumerator();

        /// <summary>
        /// OpenCursor comes before MoveNext, and CloseCursor ends the walk; this order is kept
        /// apart from the Count and Item access.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OpenCursor();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void CloseCursor();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void MoveNext();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetInterfaceSafetyOptions([In] int riid, [In] ref int pdwSupportedOptions, [In] ref int pdwEnabledOptions);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetInterfaceSafetyOptions([In] int riid, [In] int dwOptionsSetMask, [In] int dwEnabledOptions);
    }
#endif
}
