
namespace DRAVOLIN
{
    using System;
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("07CC505D-4D15-11D4-80B5-00B0D0119B1C")]
    [System.Runtime.InteropServices.ComImport]
    [ComSourceInterfaces("DRAVOLIN.__CTributeForm\0\0")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    public class CTributeFormClass : _CTributeForm, CTributeForm, __CTributeForm_Event, IBBUIForm, IObjectSafety
    {
        /// <summary>
        /// These Missing members are restricted placeholders. PreserveSig stops the runtime from
        /// turning a failing HRESULT into an exception, and nothing can be read back through a void
        /// return. Their DispIds 0x60020000 to 0x60020005 keep the numbering in step with the type
        /// library, so do not reuse those ids.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x60020000)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [PreserveSig]
        public virtual extern void Missing7();

        [DispId(0x60020001)]
        [PreserveSig]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Missing8();

        [DispId(0x60020002)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [PreserveSig]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Missing9();

        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [PreserveSig]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x60020003)]
        public virtual extern void Missing10();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [PreserveSig]
        [DispId(0x60020004)]
        public virtual extern void Missing11();

        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(0x60020005)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [PreserveSig]
        public virtual extern void Missing12();

        /// <summary>
        /// Shuts the form down. The IBBUIForm interface has its own CloseDown, implemented
        /// explicitly below.
        /// </summary>
        [DispId(0x60030006)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void CloseDown();

        /// <summary>
        /// Init takes the session context as a plain [In] interface here. The IBBUIForm form of
        /// Init further down passes it by ref. Both overloads exist because the two interfaces
        /// declare it differently.
        /// </summary>
        [DispId(0x60030007)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Init([In, MarshalAs(UnmanagedType.Interface)] IBBSessionContext oSC);

        /// <summary>
        /// Every parameter is optional. oFormToCenterOn is passed by ref as an IDispatch, so a form
        /// passed in has to be visible to COM.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x60030008)]
        public virtual extern void ShowForm([Optional, In, MarshalAs(UnmanagedType.IDispatch), Out] ref object oFormToCenterOn, [In, Optional] bool bDoNotCloseDataObject, [Optional, In, Out, MarshalAs(UnmanagedType.Interface)] ref IBBMoveServer oMoveServer);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x60030010)]
        public virtual extern bool ShowFormOKCancel([Optional, MarshalAs(UnmanagedType.IDispatch), In, Out] ref object oFormToCenterOn);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IBBDataObject get_DataObject();

        /// <summary>
        /// The value goes by ref as [In, Out], so the COM setter can swap the caller's reference
        /// for a different data object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName]
        public virtual extern void set_DataObject([MarshalAs(UnmanagedType.Interface), In, Out] ref IBBDataObject __MIDL_0509);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IBBUIForm.CloseDown();

        /// <summary>
        /// This is the IBBUIForm form of Init, with oSC passed by ref in both directions. The COM
        /// side may replace the reference held by the caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Init([MarshalAs(UnmanagedType.Interface), In, Out] ref IBBSessionContext oSC);

        /// <summary>
        /// This IBBUIForm overload adds bModal, which defaults to false, in front of the same
        /// parameters the other ShowForm takes.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ShowForm([In, Optional, DefaultParameterValue(false)] bool bModal, [Optional, In, MarshalAs(UnmanagedType.IDispatch), Out] ref object oFormToCenterOn, [In, Optional] bool bDoNotCloseDataObject, [Optional, In, Out, MarshalAs(UnmanagedType.Interface)] ref IBBMoveServer oMoveServer);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern bool IBBUIForm.ShowFormOKCancel([Optional, MarshalAs(UnmanagedType.IDispatch), In, Out] ref object oFormToCenterOn);

        /// <summary>
        /// Returns a bool result from the delete-only form. What true means is decided by the COM
        /// side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool ShowFormDeleteOnly([Optional, In, Out, MarshalAs(UnmanagedType.IDispatch)] ref object oFormToCenterOn);
        
        /// <summary>
        /// These are IObjectSafety members. The safety option flags go through as raw ints.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetInterfaceSafetyOptions([In] int riid, [In] ref int pdwSupportedOptions, [In] ref int pdwEnabledOptions);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetInterfaceSafetyOptions([In] int riid, [In] int dwOptionsSetMask, [In] int dwEnabledOptions);
    }

    [Guid("EFE45315-4B9B-11D4-80B5-00B0D0119B1C")]
    [ClassInterface(ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComImport]
    public class CTributeGiftsClass : _CTributeGifts, CTributeGifts, IBBDataObjectCursor, IObjectSafety, IBBUICollection, IEnumerable
    {
        /// <summary>
        /// These placeholders fill DispIds 0x60020000 to 0x6002000E, fifteen slots in all. Removing
        /// or renumbering any of them would move later ids out of step with the type library.
        /// </summary>
        [PreserveSig]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x60020000)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing7();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [PreserveSig]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(0x60020001)]
        public virtual extern void Missing8();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x60020002)]
        [PreserveSig]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing9();

        [PreserveSig]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(0x60020003)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Missing10();

        [PreserveSig]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(0x60020004)]
        public virtual extern void Missing11();

        [DispId(0x60020005)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [PreserveSig]
        public virtual extern void Missing12();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [PreserveSig]
        [DispId(0x60020006)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing13();

        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(0x60020007)]
        [PreserveSig]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Missing14();

        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x60020008)]
        [PreserveSig]
        public virtual extern void Missing15();

        [DispId(0x60020009)]
        [PreserveSig]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Missing16();

        [DispId(0x6002000A)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [PreserveSig]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Missing17();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [PreserveSig]
        [DispId(0x6002000B)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing18();

        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(0x6002000C)]
        [PreserveSig]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Missing19();

        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [PreserveSig]
        [DispId(0x6002000D)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Missing20();

        [DispId(0x6002000E)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [PreserveSig]
        public virtual extern void Missing21();

        [DispId(0x60030009)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int Count();

        /// <summary>
        /// DispId 0 makes Item the default member, so late-bound callers can index the object
        /// directly. vIndex goes across as a VARIANT, so it may hold a position or a key. Which of
        /// the two it accepts, and whether positions start at 0 or 1, is decided on the COM side.
        /// </summary>
        [DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern CGift Item([MarshalAs(UnmanagedType.Struct), In] object vIndex);

        /// <summary>
        /// DispId -4 is the COM DISPID_NEWENUM slot, so foreach over this class calls this member.
        /// The custom marshaler wraps the IEnumVARIANT returned by the COM side as a managed
        /// IEnumerator. Its strong name has to resolve to the CustomMarshalers assembly that ships
        /// with .NET Framework 4, or the call fails when it is marshalled.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [DispId(-4)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern IEnumerator GetEnumerator();
        
        /// <summary>
        /// Cursor protocol: call OpenCursor before MoveNext and CloseCursor when finished. Whether
        /// COM enforces that order is decided on its side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void OpenCursor();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void CloseCursor();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void MoveNext();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetInterfaceSafetyOptions([In] int riid, [In] ref int pdwSupportedOptions, [In] ref int pdwEnabledOptions);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetInterfaceSafetyOptions([In] int riid, [In] int dwOptionsSetMask, [In] int dwEnabledOptions);

        /// <summary>
        /// This is the IBBUICollection form of the enumerator, implemented explicitly so that it
        /// does not clash with the public IEnumerable one. It uses the same marshaler and needs the
        /// same assembly version to load.
        /// </summary>
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        extern IEnumerator IBBUICollection.GetEnumerator();
    }

#if !DRAVOLIN_STANDIN
    [Guid("9D8694F6-4B9B-11D4-80B5-00B0D0119B1C")]
    [System.Runtime.InteropServices.ComImport]
    [ClassInterface(ClassInterfaceType.None)]
    public class CTributesClass : _CTributes, CTributes, IBBUIConfirmed, IBBUICollection, IEnumerable
    {
        /// <summary>
        /// These placeholders fill DispIds 0x60020000 to 0x60020005, as on the form class. The
        /// members that can be called start in the 0x60030000 range.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(0x60020000)]
        [PreserveSig]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Missing7();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(0x60020001)]
        [PreserveSig]
        public virtual extern void Missing8();

        [DispId(0x60020002)]
        [PreserveSig]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing9();

        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(0x60020003)]
        [PreserveSig]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Missing10();

        [DispId(0x60020004)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [PreserveSig]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing11();

        [PreserveSig]
        [DispId(0x60020005)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing12();

        /// <summary>
        /// Add takes no arguments and returns the new CTribute to be filled in. Inside a collection
        /// transaction it is kept or discarded by Commit or Rollback.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x60030007)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern CTribute Add();

        [DispId(0x60030008)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int Count();

        /// <summary>
        /// Checks by the numeric TributeID rather than by the key that Item accepts.
        /// </summary>
        [DispId(0x6003000A)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool IsMember([In] int TributeID);

        /// <summary>
        /// DispId 0 makes Item the default member. vIndex is marshalled as a VARIANT, so a number
        /// or a key string can be passed without any conversion here.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern CTribute Item([In, MarshalAs(UnmanagedType.Struct)] object vIndex);

        /// <summary>
        /// DISPID_NEWENUM (-4) makes foreach over the collection call this member. The IEnumVARIANT
        /// it returns is wrapped as an IEnumerator by the CustomMarshalers assembly named in the
        /// attribute.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [DispId(-4)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern IEnumerator GetEnumerator();

        /// <summary>
        /// vTributeOrKey goes as a VARIANT, so either a CTribute object or a key can be passed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x6003000E)]
        public virtual extern void Remove([MarshalAs(UnmanagedType.Struct), In] object vTributeOrKey);

        /// <summary>
        /// Begin, Commit and Rollback group Add and Remove calls into one unit. InTransaction
        /// reports whether a group is still open. Commit or roll back before starting another
        /// group.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x60030012)]
        public virtual extern void BeginCollectionTransaction();

        [DispId(0x60030013)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void CommitCollectionTransaction();

        [DispId(0x60030014)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void RollbackCollectionTransaction();

        [DispId(0x60030015)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool InTransaction();

        /// <summary>
        /// This is the explicit IBBUICollection enumerator. It sits beside the public IEnumerable
        /// member and uses the same IEnumVARIANT-to-IEnumerator marshaler.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern IEnumerator IBBUICollection.GetEnumerator();
    }
#endif
}
