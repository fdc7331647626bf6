/*
 * Declares managed views of five COM interfaces so .NET code can call objects supplied by a COM
 * library: two forms, a single data object, that object's form, and an enumerable collection. Each
 * interface is marked ComImport, so the runtime provides the implementation and forwards each call
 * to the COM object. Early-bound calls go through vtable slots that are assigned in declaration
 * order, so members must keep their exact order. The interfaces exchange other library interfaces,
 * such as IBBSessionContext, IBBDataObject, IBBMoveServer, IBBMediasAPI and IBBPermissionInfo, as
 * arguments and property values.
 */
namespace DRAVOLIN {
    using System;
    using System.Collections;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// TypeLibType 4304 is 16+64+128+4096, which is TypeLibTypeFlags Hidden, Dual, NonExtensible
    /// and Dispatchable, so callers can reach the object through IDispatch or directly through its
    /// vtable. The Guid is the IID the runtime passes to QueryInterface when a COM object is cast
    /// to this type, so it must not change.
    /// </summary>
    [TypeLibType((Int16)4304), ComImport(), Guid("8396E8B0-4D15-11D4-80B5-00B0D0119B1C")]
    public interface _CMatchingGiftForm {
        /// <summary>
        /// These three methods carry PreserveSig and TypeLibFunc 1, which is FRestricted. They
        /// occupy vtable slots ahead of the callable members, so deleting or reordering them would
        /// send every later call to the wrong slot.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(0x60040000), TypeLibFunc((Int16)1)]
        void Missing7();
        
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), TypeLibFunc((Int16)1), DispId(0x60040001)]
        void Missing8();
        
        [TypeLibFunc((Int16)1), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(0x60040002)]
        void Missing9();
        
        /// <summary>
        /// The getter and setter share DispId 0x68040000, so COM treats them as one property.
        /// SpecialName together with the get_ and set_ prefixes leaves them as plain methods in C#,
        /// not as a C# property.
        /// </summary>
        [DispId(0x68040000), SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DRAVOLIN.IBBDataObject get_GiftObject();
        
        /// <summary>
        /// The value is passed by reference with In and Out, so the COM side may replace the
        /// caller's variable during the put.
        /// </summary>
        [SpecialName, DispId(0x68040000), MethodImpl(MethodImplOptions.InternalCall)]
        void set_GiftObject([In, Out, MarshalAs(UnmanagedType.Interface)] ref DRAVOLIN.IBBDataObject value);
        
        /// <summary>
        /// This member has no PreserveSig, and neither do the members after it. A failing HRESULT
        /// from any of them is therefore thrown to the caller as an exception instead of being
        /// returned.
        /// </summary>
        [DispId(0x60048003), MethodImpl(MethodImplOptions.InternalCall)]
        void Init([In, MarshalAs(UnmanagedType.Interface)] DRAVOLIN.IBBSessionContext oSC);
        
        [DispId(0x60048004), MethodImpl(MethodImplOptions.InternalCall)]
        void CloseDown();
        
        /// <summary>
        /// All four parameters are optional. bModal and bViewOnly default to false when omitted,
        /// and because bViewOnly is passed by reference, the COM side can write a new value back
        /// into the caller's variable.
        /// </summary>
        [DispId(0x60048005), MethodImpl(MethodImplOptions.InternalCall)]
        void ShowForm([In, Optional, DefaultParameterValue(false)] bool bModal, [In, Out, Optional, MarshalAs(UnmanagedType.IDispatch)] ref object oFormToCenterOn, [In, Out, Optional, MarshalAs(UnmanagedType.Interface)] ref DRAVOLIN.IBBMoveServer oMoveServer, [In, Out, Optional, DefaultParameterValue(false)] ref bool bViewOnly);
    }

    /// <summary>
    /// This interface uses the same flag set as _CMatchingGiftForm, but it exposes two
    /// interface-valued properties where that one exposes a single property.
    /// </summary>
    [ComImport(), TypeLibType((Int16)4304), Guid("34EB68BD-4B9B-11D4-80B5-00B0D0119B1C")]
    public interface _CMediaForm {
        [TypeLibFunc((Int16)1), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(0x60040000)]
        void Missing7();
        
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), TypeLibFunc((Int16)1), DispId(0x60040001)]
        void Missing8();
        
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), TypeLibFunc((Int16)1), DispId(0x60040002)]
        void Missing9();
        
        /// <summary>
        /// MediaObjects and PermissionInfo each pair a get_ and a set_ on one DispId. As with
        /// GiftObject, each setter passes its argument by reference.
        /// </summary>
        [DispId(0x68040002), SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DRAVOLIN.IBBMediasAPI get_MediaObjects();
        
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall), DispId(0x68040002)]
        void set_MediaObjects([In, Out, MarshalAs(UnmanagedType.Interface)] ref DRAVOLIN.IBBMediasAPI value);
        
        [DispId(0x68040001), SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DRAVOLIN.IBBPermissionInfo get_PermissionInfo();
        
        [SpecialName, DispId(0x68040001), MethodImpl(MethodImplOptions.InternalCall)]
        void set_PermissionInfo([In, Out, MarshalAs(UnmanagedType.Interface)] ref DRAVOLIN.IBBPermissionInfo value);
        
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60048007)]
        void Init([In, MarshalAs(UnmanagedType.Interface)] DRAVOLIN.IBBSessionContext oSC);
        
        [DispId(0x60048008), MethodImpl(MethodImplOptions.InternalCall)]
        void CloseDown();
        
        /// <summary>
        /// This ShowForm differs from the one on _CMatchingGiftForm: it has no bModal argument,
        /// oFormToCenterOn is required, and bViewOnly is passed by value with a C# default of
        /// false, so the callee cannot change the caller's flag.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60048009)]
        void ShowForm([In, Out, MarshalAs(UnmanagedType.IDispatch)] ref object oFormToCenterOn, [In, Out, Optional, MarshalAs(UnmanagedType.Interface)] ref DRAVOLIN.IBBMoveServer oMoveServer, [In] bool bViewOnly = false);
    }

    /// <summary>
    /// Twenty-seven restricted slots, at DispIds 0x60040000 through 0x6004001A, come before the
    /// callable members. They must stay in place so that the offsets of CloseDown through
    /// ProgramCanBeChanged remain correct.
    /// </summary>
    [ComImport(), Guid("2E6496FD-4B9C-11D4-80B5-00B0D0119B1C"), TypeLibType((Int16)4304)]
    public interface _CMemCat {
        [DispId(0x60040000), TypeLibFunc((Int16)1), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void Missing7();
        
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(0x60040001), TypeLibFunc((Int16)1)]
        void Missing8();
        
        [TypeLibFunc((Int16)1), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(0x60040002)]
        void Missing9();
        
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(0x60040003), TypeLibFunc((Int16)1)]
        void Missing10();
        
        [TypeLibFunc((Int16)1), DispId(0x60040004), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void Missing11();
        
        [TypeLibFunc((Int16)1), DispId(0x60040005), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void Missing12();
        
        [DispId(0x60040006), TypeLibFunc((Int16)1), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void Missing13();
        
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(0x60040007), TypeLibFunc((Int16)1)]
        void Missing14();
        
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), TypeLibFunc((Int16)1), DispId(0x60040008)]
        void Missing15();
        
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(0x60040009), TypeLibFunc((Int16)1)]
        void Missing16();
        
        [TypeLibFunc((Int16)1), DispId(0x6004000A), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void Missing17();
        
        [DispId(0x6004000B), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), TypeLibFunc((Int16)1)]
        void Missing18();
        
        [DispId(0x6004000C), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), TypeLibFunc((Int16)1)]
        void Missing19();
        
        [TypeLibFunc((Int16)1), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(0x6004000D)]
        void Missing20();
        
        [TypeLibFunc((Int16)1), DispId(0x6004000E), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void Missing21();
        
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), TypeLibFunc((Int16)1), DispId(0x6004000F)]
        void Missing22();
        
        [TypeLibFunc((Int16)1), DispId(0x60040010), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void Missing23();
        
        [DispId(0x60040011), TypeLibFunc((Int16)1), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void Missing24();
        
        [TypeLibFunc((Int16)1), DispId(0x60040012), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void Missing25();
        
        [TypeLibFunc((Int16)1), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(0x60040013)]
        void Missing26();
        
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), TypeLibFunc((Int16)1), DispId(0x60040014)]
        void Missing27();
        
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(0x60040015), TypeLibFunc((Int16)1)]
        void Missing28();
        
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(0x60040016), TypeLibFunc((Int16)1)]
        void Missing29();
        
        [DispId(0x60040017), TypeLibFunc((Int16)1), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void Missing30();
        
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(0x60040018), TypeLibFunc((Int16)1)]
        void Missing31();
        
        [DispId(0x60040019), TypeLibFunc((Int16)1), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void Missing32();
        
        [DispId(0x6004001A), TypeLibFunc((Int16)1), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void Missing33();
        
        [DispId(0x60048032), MethodImpl(MethodImplOptions.InternalCall)]
        void CloseDown();
        
        /// <summary>
        /// Unlike Init on the form interfaces, this Init takes the session context by reference, so
        /// the COM side may swap the caller's reference.
        /// </summary>
        [DispId(0x6004803D), MethodImpl(MethodImplOptions.InternalCall)]
        void Init([In, Out, MarshalAs(UnmanagedType.Interface)] ref DRAVOLIN.IBBSessionContext oSessionContext);
        
        [DispId(0x6004803E), MethodImpl(MethodImplOptions.InternalCall)]
        void Load([In] int lID);
        
        [DispId(0x60048040), MethodImpl(MethodImplOptions.InternalCall)]
        void Save();
        
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60048041)]
        void Validate();
        
        [DispId(0x60048050), MethodImpl(MethodImplOptions.InternalCall)]
        void Delete();
        
        /// <summary>
        /// The bool return uses the default COM interop marshaling, which converts a VARIANT_BOOL,
        /// so any nonzero value from the COM side arrives as true.
        /// </summary>
        [DispId(0x60048055), MethodImpl(MethodImplOptions.InternalCall)]
        bool ProgramCanBeChanged();
    }

    [ComImport(), Guid("24D4508A-4D16-11D4-80B5-00B0D0119B1C"), TypeLibType((Int16)4304), ComConversionLoss()]
    public interface _CMemCatForm {
        [DispId(0x60040000), TypeLibFunc((Int16)1), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void Missing7();
        
        [DispId(0x60040001), TypeLibFunc((Int16)1), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void Missing8();
        
        [DispId(0x60040002), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), TypeLibFunc((Int16)1)]
        void Missing9();
        
        [DispId(0x60040003), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), TypeLibFunc((Int16)1)]
        void Missing10();
        
        [DispId(0x60040004), TypeLibFunc((Int16)1), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void Missing11();
        
        [TypeLibFunc((Int16)1), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(0x60040005)]
        void Missing12();
        
        /// <summary>
        /// The data object is typed as IBBDataObject, the same interface _CMatchingGiftForm uses
        /// for GiftObject. The getter and setter share DispId 0x68040002.
        /// </summary>
        [DispId(0x68040002), MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        DRAVOLIN.IBBDataObject get_MemCatObject();
        
        [SpecialName, DispId(0x68040002), MethodImpl(MethodImplOptions.InternalCall)]
        void set_MemCatObject([In, Out, MarshalAs(UnmanagedType.Interface)] ref DRAVOLIN.IBBDataObject value);
        
        [DispId(0x60048007), MethodImpl(MethodImplOptions.InternalCall)]
        void CloseDown();
        
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60048008)]
        void Init([In, MarshalAs(UnmanagedType.Interface)] DRAVOLIN.IBBSessionContext oSC);
        
        /// <summary>
        /// bDoNotCloseDataObject is optional but has no DefaultParameterValue, so a C# call that
        /// omits it passes false, the default for bool.
        /// </summary>
        [DispId(0x60048009), MethodImpl(MethodImplOptions.InternalCall)]
        void ShowForm([In, Optional, DefaultParameterValue(false)] bool bModal, [In, Out, Optional, MarshalAs(UnmanagedType.IDispatch)] ref object oFormToCenterOn, [In, Optional] bool bDoNotCloseDataObject);
    }

    /// <summary>
    /// DefaultMember("Item") makes Item the default member for late-bound callers. Inheriting
    /// IEnumerable lets C# foreach walk the collection through the GetEnumerator declared below.
    /// </summary>
    [ComImport(), DefaultMember("Item"), Guid("2E649719-4B9C-11D4-80B5-00B0D0119B1C"), TypeLibType((Int16)4304), ComConversionLoss()]
    public interface _CMemCats : IEnumerable {
        [DispId(0x60040000), TypeLibFunc((Int16)1), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void Missing7();
        
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(0x60040001), TypeLibFunc((Int16)1)]
        void Missing8();
        
        [TypeLibFunc((Int16)1), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(0x60040002)]
        void Missing9();
        
        /// <summary>
        /// Count is declared as a method rather than a property, so C# callers must write Count()
        /// with parentheses.
        /// </summary>
        [DispId(0x60048005), MethodImpl(MethodImplOptions.InternalCall)]
        int Count();
        
        [DispId(0x60048006), MethodImpl(MethodImplOptions.InternalCall)]
        void Init([In, Out, MarshalAs(UnmanagedType.Interface)] ref DRAVOLIN.IBBSessionContext oSessionContext);
        
        /// <summary>
        /// lMemCatID is a 32-bit signed int, and the result is a VARIANT_BOOL marshaled to a C#
        /// bool.
        /// </summary>
        [DispId(0x60048007), MethodImpl(MethodImplOptions.InternalCall)]
        bool IsMember([In] int lMemCatID);
        
        /// <summary>
        /// DispId 0 is DISPID_VALUE, the default member. vIndex is marshaled as a VARIANT through
        /// UnmanagedType.Struct, so a boxed int reaches the COM side as VT_I4 and a string as
        /// VT_BSTR.
        /// </summary>
        [DispId(0), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DRAVOLIN.CMemCat Item([In, MarshalAs(UnmanagedType.Struct)] object vIndex);
        
        /// <summary>
        /// DispId -4 is DISPID_NEWENUM, and TypeLibFunc 64 is FHidden. The custom marshaler wraps
        /// the returned IEnumVARIANT in an IEnumerator. The new modifier hides
        /// IEnumerable.GetEnumerator, so foreach on this interface calls through this slot.
        /// </summary>
        [TypeLibFunc((Int16)64), DispId(-4), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();
        
        [DispId(0x60048008), MethodImpl(MethodImplOptions.InternalCall)]
        void Refresh();
        
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60048009)]
        void Validate();
        
        /// <summary>
        /// vMemCatOrKey is marshaled as a VARIANT in the same way as the index passed to Item, so
        /// the same boxed forms can be passed here.
        /// </summary>
        [DispId(0x6004800A), MethodImpl(MethodImplOptions.InternalCall)]
        void Remove([In, MarshalAs(UnmanagedType.Struct)] object vMemCatOrKey);
        
        /// <summary>
        /// CloseDown occupies the final vtable slot of this interface. Every member above it must
        /// keep its order to match the COM interface exactly, or calls would land in the wrong
        /// slots.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6004800B)]
        void CloseDown();
    }
}
