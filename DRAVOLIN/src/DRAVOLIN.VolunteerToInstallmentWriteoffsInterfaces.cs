using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.CustomMarshalers;
using System.Runtime.CompilerServices;
using System.Reflection;
using System.Collections;

namespace DRAVOLIN

{
    /// <summary>
    /// The 4304 in TypeLibType is a combination of TYPEFLAGS values taken from the type library.
    /// Keep it together with the Guid exactly as declared.
    /// </summary>
    [ComImport, TypeLibType(4304), Guid("196DCA02-4B9C-11D4-80B5-00B0D0119B1C")]
    public interface _CVolunteer
    {
        /// <summary>
        /// Placeholder slots keep the vtable layout: each MissingN stands where the type library
        /// has an entry this interop does not call, so the real members that follow keep their
        /// offsets. Removing or reordering any of them shifts every later slot and makes calls land
        /// on the wrong native method.
        /// </summary>
        [DispId(0x60020000)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc((short) 1)]
        void Missing7();
        [TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020001)]
        void Missing8();
        [DispId(0x60020002)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc((short) 1)]
        void Missing9();
        [TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020003)]
        void Missing10();
        [DispId(0x60020004)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc((short) 1)]
        void Missing11();
        [TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020005)]
        void Missing12();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc((short) 1), DispId(0x60020006)]
        void Missing13();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020007), TypeLibFunc((short) 1)]
        void Missing14();
        [TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020008)]
        void Missing15();
        [TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020009)]
        void Missing16();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x6002000a), TypeLibFunc((short) 1)]
        void Missing17();
        [TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x6002000b)]
        void Missing18();
        [DispId(0x6002000c)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc((short) 1)]
        void Missing19();
        [DispId(0x6002000d)]
        [TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing20();
        [DispId(0x6002000e)]
        [TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing21();
        [DispId(0x6002000f)]
        [TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing22();
        [DispId(0x60020010)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc((short) 1)]
        void Missing23();
        [TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020011)]
        void Missing24();
        [DispId(0x60020012)]
        [TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing25();
        [TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020013)]
        void Missing26();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc((short) 1), DispId(0x60020014)]
        void Missing27();
    }

#if REPEATED_DECLARATION
    [ComImport, TypeLibType(4304), Guid("EFE45323-4B9B-11D4-80B5-00B0D0119B1C")]
    public interface _CWorkInstallment
    {
        /// <summary>
        /// Vtable placeholders; their count and order must match the type library, or any member
        /// added after them would call the wrong native slot.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020000), TypeLibFunc((short) 1)]
        void Missing7();
        [DispId(0x60020001)]
        [TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing8();
        [TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020002)]
        void Missing9();
        [DispId(0x60020003)]
        [TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing10();
        [TypeLibFunc((short) 1), DispId(0x60020004), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing11();
        [TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020005)]
        void Missing12();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020006), TypeLibFunc((short) 1)]
        void Missing13();
        [DispId(0x60020007)]
        [TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing14();
        [DispId(0x60020008)]
        [TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing15();
    }

    [ComImport, TypeLibType(4304), DefaultMember("Item"), Guid("EFE45326-4B9B-11D4-80B5-00B0D0119B1C")]
    public interface _CWorkInstallments : IEnumerable
    {
        /// <summary>
        /// These three placeholders must stay ahead of Count so that Count, IsMember, Item,
        /// GetEnumerator and Validate land on their native vtable offsets.
        /// </summary>
        [DispId(0x60020000)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc((short) 1)]
        void Missing7();
        [DispId(0x60020001)]
        [TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing8();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc((short) 1), DispId(0x60020002)]
        void Missing9();
        /// <summary>
        /// Count is a method here rather than a property, so callers must invoke it as Count().
        /// </summary>
        [DispId(0x60030007)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int Count();
        /// <summary>
        /// Looks up membership by the numeric installment id rather than by position.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003000a)]
        bool IsMember([In] int lWorkInstallmentId);
        /// <summary>
        /// DispId 0 marks Item as the default member, matching DefaultMember("Item") on the
        /// interface. vIndex is passed as a VARIANT, so the type library decides whether it accepts
        /// a position, a key or both.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CWorkInstallment Item([In, MarshalAs(UnmanagedType.Struct)] object vIndex);
        /// <summary>
        /// DispId -4 is the COM enumerator slot, so foreach over this collection reaches the
        /// object's _NewEnum, and the custom marshaler wraps the returned IEnumVARIANT as an
        /// IEnumerator.
        /// </summary>
        [DispId(-4), TypeLibFunc((short) 0x40)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef=typeof(EnumeratorToEnumVariantMarshaler))]
        [MethodImpl(MethodImplOptions.InternalCall)]
        IEnumerator GetEnumerator();
        [DispId(0x6003000b), MethodImpl(MethodImplOptions.InternalCall)]
        void Validate();
    }

    [ComImport, TypeLibType(4304), Guid("8396E8E0-4D15-11D4-80B5-00B0D0119B1C")]
    public interface _CWriteoffForm
    {
        /// <summary>
        /// Placeholders holding the first three vtable slots; get_GiftObject and the later members
        /// rely on them being exactly here.
        /// </summary>
        [TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020000)]
        void Missing7();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc((short) 1), DispId(0x60020001)]
        void Missing8();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020002), TypeLibFunc((short) 1)]
        void Missing9();
        /// <summary>
        /// The getter and setter share DispId 0x68030000 because they form one COM property. The
        /// setter takes the object by ref to match the type library's signature.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030000), SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        IBBDataObject get_GiftObject();
        [SpecialName, DispId(0x68030000), MethodImpl(MethodImplOptions.InternalCall)]
        void set_GiftObject([In, MarshalAs(UnmanagedType.Interface), Out] ref IBBDataObject __MIDL_3944);
        /// <summary>
        /// Init receives the session context. CloseDown is the paired release call, and both belong
        /// to the same form object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030004)]
        void Init([In, MarshalAs(UnmanagedType.Interface)] IBBSessionContext oSC);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030005)]
        void CloseDown();
        /// <summary>
        /// The argument order must follow the type library. The by-ref optional parameters come
        /// before bViewOnly, so callers have to supply the ref arguments positionally.
        /// </summary>
        [DispId(0x60030006), MethodImpl(MethodImplOptions.InternalCall)]
        void ShowForm([In, Optional, DefaultParameterValue(false)] bool bModal, [Out, In, MarshalAs(UnmanagedType.IDispatch), Optional] ref object oFormToCenterOn, [In, Optional, Out, MarshalAs(UnmanagedType.Interface)] ref IBBMoveServer oMoveServer, [In] bool bViewOnly = false);
        /// <summary>
        /// Returns a bool from the form, with the owner window passed by reference for centering.
        /// </summary>
        [DispId(0x60030009), MethodImpl(MethodImplOptions.InternalCall)]
        bool ShowFormOKCancel([In, Out, Optional, MarshalAs(UnmanagedType.IDispatch)] ref object oFormToCenterOn);
    }

    [ComImport, TypeLibType(4304), Guid("8396E8DE-4D15-11D4-80B5-00B0D0119B1C")]
    public interface _CWriteoffListForm
    {
        /// <summary>
        /// Placeholders holding the first three vtable slots ahead of the GiftObject property.
        /// </summary>
        [TypeLibFunc((short) 1), DispId(0x60020000), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing7();
        [TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020001)]
        void Missing8();
        [DispId(0x60020002), TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing9();
        /// <summary>
        /// The getter and setter share one DispId because they make up a single COM property.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x68030000), MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        IBBDataObject get_GiftObject();
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030000)]
        void set_GiftObject([Out, In, MarshalAs(UnmanagedType.Interface)] ref IBBDataObject __MIDL_3936);
        [DispId(0x60030001), MethodImpl(MethodImplOptions.InternalCall)]
        void CloseDown();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030002)]
        void Init([In, MarshalAs(UnmanagedType.Interface)] IBBSessionContext oSC);
        [DispId(0x60030003), MethodImpl(MethodImplOptions.InternalCall)]
        void ShowForm([In, Optional, DefaultParameterValue(false)] bool bModal, [In, Out, Optional, MarshalAs(UnmanagedType.IDispatch)] ref object oFormToCenterOn);
    }
#endif

        [ComImport, TypeLibType(4304), Guid("EFE452E5-4B9B-11D4-80B5-00B0D0119B1C")]
    public interface _IBBAdjustment
    {
        /// <summary>
        /// This interface declares only Validate, at DispId 0x6003000a.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003000a)]
        void Validate();
    }

    [ComImport, Guid("44445336-4D14-11D4-80B5-00B0D0119B1C"), TypeLibType(4304)]
    public interface _IBBEFTXmitFileServer
    {
        /// <summary>
        /// Every argument is by ref because the type library declares them [in, out]. The batch
        /// arguments are passed as IDispatch rather than as typed interfaces.
        /// </summary>
        [DispId(0x60030000), MethodImpl(MethodImplOptions.InternalCall)]
        void Init([In, Out, MarshalAs(UnmanagedType.Interface)] ref IBBSessionContext oSC, [Out, In, MarshalAs(UnmanagedType.Interface)] ref CEFTXmitParams oEFTXmitParams, [In, Out, MarshalAs(UnmanagedType.IDispatch)] ref object oBatchTemp, [MarshalAs(UnmanagedType.IDispatch), Out, In] ref object oBatchHeader);
        [DispId(0x60030001), MethodImpl(MethodImplOptions.InternalCall)]
        void CloseDown();
        /// <summary>
        /// bCancel is passed by reference, so its value after the call is whatever the server left
        /// in it, and callers should read it back rather than assume it is unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030002)]
        void CreateFiles([Out, MarshalAs(UnmanagedType.Interface), In] ref IBBProcessCallback oProcessCallback, [MarshalAs(UnmanagedType.Interface), Out, In] ref IBBCCProcessorCallback oCCProcessorCallback, [In, Out] ref bool bCancel);
    }

    [ComImport, Guid("EFE452F7-4B9B-11D4-80B5-00B0D0119B1C"), TypeLibType(4304)]
    public interface _IBBGLReversal
    {
        /// <summary>
        /// Call Init with the session context first; CloseDown ends that use of the object.
        /// </summary>
        [DispId(0x60030004), MethodImpl(MethodImplOptions.InternalCall)]
        void Init([Out, In, MarshalAs(UnmanagedType.Interface)] ref IBBSessionContext oSessionContext);
        [DispId(0x60030005), MethodImpl(MethodImplOptions.InternalCall)]
        void CloseDown();
        [DispId(0x60030006), MethodImpl(MethodImplOptions.InternalCall)]
        void Validate();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030007)]
        void Delete();
        /// <summary>
        /// bReadOnly defaults to false, so a plain Load(id) opens the record for editing.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030008)]
        void Load([In] int lID, [In] bool bReadOnly = false);
        [DispId(0x60030009), MethodImpl(MethodImplOptions.InternalCall)]
        void Save();
        /// <summary>
        /// Both out parameters are optional. When the method returns false, eDeniedReason and
        /// sDeniedMsg carry what the server reports as the reason.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003000a)]
        bool CanBeSaved([In, Out, Optional] ref bbCantSaveReasons eDeniedReason, [In, Out, Optional, MarshalAs(UnmanagedType.BStr)] ref string sDeniedMsg);
        /// <summary>
        /// Same reason-reporting pattern as CanBeSaved, but checked before Delete.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003000b)]
        bool CanBeDeleted([In, Out, Optional] ref bbCantSaveReasons eDeniedReason, [Optional, Out, In, MarshalAs(UnmanagedType.BStr)] ref string sDeniedMsg);
    }

    [ComImport, Guid("EFE452BF-4B9B-11D4-80B5-00B0D0119B1C"), TypeLibType(4304), DefaultMember("Item")]
    public interface _IBBInstallmentWriteoffs : IEnumerable
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030002)]
        int Count();
        [DispId(0x60030003), MethodImpl(MethodImplOptions.InternalCall)]
        bool IsMember([In] int lInstallmentWriteoffId);
        /// <summary>
        /// Default member, so indexed access goes here. vIndex is marshaled as a VARIANT, and the
        /// accepted index kinds are set by the type library.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        _IBBInstallmentWriteoff Item([In, MarshalAs(UnmanagedType.Struct)] object vIndex);
        /// <summary>
        /// DispId -4 is the COM enumerator slot; the custom marshaler turns the returned
        /// IEnumVARIANT into an IEnumerator so foreach works on the write-off collection.
        /// </summary>
        [TypeLibFunc((short) 0x40), DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef=typeof(EnumeratorToEnumVariantMarshaler))]
        [MethodImpl(MethodImplOptions.InternalCall)]
        IEnumerator GetEnumerator();
    }
}
