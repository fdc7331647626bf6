/*
 * Each interface below binds managed code to a native COM interface. Every member is InternalCall
 * with no managed body, so the runtime builds each call from the attributes. The Guid, DispId and
 * declaration-order details therefore decide what native code is reached.
 */
namespace DRAVOLIN {
    using System;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// The runtime asks the native object for the interface by this Guid when a COM object is cast
    /// to it, so the Guid must match the native definition exactly or the cast fails.
    /// </summary>
    [TypeLibType(4304)]
    [Guid("196DC9F3-4B9C-11D4-80B5-00B0D0119B1C")]
    [ComImport()]
    public interface _CVolType {
        
        /// <summary>
        /// Members map to native slots by declaration order, not by name, so Missing7 through
        /// Missing18 take twelve consecutive slots in the order written. PreserveSig means any
        /// HRESULT these return is not turned into an exception.
        /// </summary>
        [DispId(1610743808)]
        [TypeLibFunc(1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing7();
        
        [DispId(1610743809)]
        [TypeLibFunc(1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing8();
        
        [DispId(1610743810)]
        [TypeLibFunc(1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing9();
        
        [DispId(1610743811)]
        [TypeLibFunc(1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing10();
        
        [DispId(1610743812)]
        [TypeLibFunc(1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing11();
        
        [DispId(1610743813)]
        [TypeLibFunc(1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing12();
        
        [DispId(1610743814)]
        [TypeLibFunc(1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing13();
        
        [DispId(1610743815)]
        [TypeLibFunc(1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing14();
        
        [DispId(1610743816)]
        [TypeLibFunc(1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing15();
        
        [DispId(1610743817)]
        [TypeLibFunc(1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing16();
        
        [DispId(1610743818)]
        [TypeLibFunc(1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing17();
        
        [DispId(1610743819)]
        [TypeLibFunc(1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing18();
    }
    
    /// <summary>
    /// DefaultMember names Item as the member DispId 0 targets. Inheriting IEnumerable lets foreach
    /// run through GetEnumerator below.
    /// </summary>
    [DefaultMember("Item")]
    [TypeLibType(4304)]
    [Guid("196DC9F7-4B9C-11D4-80B5-00B0D0119B1C")]
    [ComImport()]
    public interface _CVolTypes : System.Collections.IEnumerable {
        
        /// <summary>
        /// The three Missing slots must stay ahead of Add in this order. Removing or moving one
        /// would shift every later member onto a different native slot.
        /// </summary>
        [DispId(1610743808)]
        [TypeLibFunc(1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing7();
        
        [DispId(1610743809)]
        [TypeLibFunc(1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing8();
        
        [DispId(1610743810)]
        [TypeLibFunc(1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing9();
        
        /// <summary>
        /// From here on PreserveSig is absent, so a failing HRESULT is thrown as an exception and
        /// the native return value becomes the managed result. Add hands back a CVolType as an
        /// interface pointer wrapped by the runtime.
        /// </summary>
        [DispId(1610809350)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        CVolType Add();
        
        /// <summary>
        /// This is declared as a method, so callers write Count() rather than reading a property.
        /// The int comes directly from the native call.
        /// </summary>
        [DispId(1610809351)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int Count();
        
        /// <summary>
        /// The int goes in by value only. The native boolean result is marshaled to a managed bool.
        /// </summary>
        [DispId(1610809353)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool IsMember([In()] int VolTypeID);
        
        /// <summary>
        /// DispId 0 makes Item the default member. vIndex is an object marshaled as a VARIANT, so
        /// the caller's value and its type travel together and the native side interprets them.
        /// </summary>
        [DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        CVolType Item([In()] [MarshalAs(UnmanagedType.Struct)] object vIndex);
        
        /// <summary>
        /// DispId -4 marks the standard enumerator member. The custom marshaler wraps the native
        /// enumerator as a managed IEnumerator, which is what foreach over this collection uses.
        /// </summary>
        [DispId(-4)]
        [TypeLibFunc(64)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, Cust" +
            "omMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [MethodImpl(MethodImplOptions.InternalCall)]
        System.Collections.IEnumerator GetEnumerator();
        
        /// <summary>
        /// The argument crosses as a VARIANT, as in Item. This DispId is not the same as the one on
        /// Remove in the other two collections, so DispIds have to be taken per interface rather
        /// than copied between them.
        /// </summary>
        [DispId(1610809358)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Remove([In()] [MarshalAs(UnmanagedType.Struct)] object vVolTypeOrKey);
    }
    
    /// <summary>
    /// This has the same shape as _CVolType under its own Guid. With only the twelve Missing slots
    /// declared, the Guid alone decides which native interface a cast reaches.
    /// </summary>
    [TypeLibType(4304)]
    [Guid("196DC9DD-4B9C-11D4-80B5-00B0D0119B1C")]
    [ComImport()]
    public interface _CVolSpecialNeed {
        
        /// <summary>
        /// Slot order follows declaration here exactly as in _CVolType.
        /// </summary>
        [DispId(1610743808)]
        [TypeLibFunc(1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing7();
        
        [DispId(1610743809)]
        [TypeLibFunc(1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing8();
        
        [DispId(1610743810)]
        [TypeLibFunc(1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing9();
        
        [DispId(1610743811)]
        [TypeLibFunc(1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing10();
        
        [DispId(1610743812)]
        [TypeLibFunc(1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing11();
        
        [DispId(1610743813)]
        [TypeLibFunc(1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing12();
        
        [DispId(1610743814)]
        [TypeLibFunc(1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing13();
        
        [DispId(1610743815)]
        [TypeLibFunc(1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing14();
        
        [DispId(1610743816)]
        [TypeLibFunc(1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing15();
        
        [DispId(1610743817)]
        [TypeLibFunc(1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing16();
        
        [DispId(1610743818)]
        [TypeLibFunc(1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing17();
        
        [DispId(1610743819)]
        [TypeLibFunc(1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing18();
    }
    
    /// <summary>
    /// This collection is built like _CVolTypes but yields CVolSpecialNeed items. Item is the
    /// default member and foreach goes through GetEnumerator.
    /// </summary>
    [DefaultMember("Item")]
    [TypeLibType(4304)]
    [Guid("196DC9E0-4B9C-11D4-80B5-00B0D0119B1C")]
    [ComImport()]
    public interface _CVolSpecialNeeds : System.Collections.IEnumerable {
        
        /// <summary>
        /// These slots must precede Add in this order, or every later member shifts to a different
        /// native slot.
        /// </summary>
        [DispId(1610743808)]
        [TypeLibFunc(1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing7();
        
        [DispId(1610743809)]
        [TypeLibFunc(1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing8();
        
        [DispId(1610743810)]
        [TypeLibFunc(1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing9();
        
        /// <summary>
        /// A failing HRESULT is thrown rather than returned. The result is a CVolSpecialNeed
        /// interface pointer wrapped by the runtime.
        /// </summary>
        [DispId(1610809350)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        CVolSpecialNeed Add();
        
        /// <summary>
        /// Callers invoke this as a method, and the int comes straight from the native call.
        /// </summary>
        [DispId(1610809351)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int Count();
        
        /// <summary>
        /// The id is passed in by value only. The native boolean result is marshaled to a managed
        /// bool.
        /// </summary>
        [DispId(1610809353)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool IsMember([In()] int VolSpecNeedID);
        
        /// <summary>
        /// DispId 0 makes this the default member. vIndex travels as a VARIANT, so its runtime type
        /// goes to the native side along with its value.
        /// </summary>
        [DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        CVolSpecialNeed Item([In()] [MarshalAs(UnmanagedType.Struct)] object vIndex);
        
        /// <summary>
        /// The custom marshaler turns the native enumerator behind DispId -4 into the managed
        /// IEnumerator that foreach consumes.
        /// </summary>
        [DispId(-4)]
        [TypeLibFunc(64)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, Cust" +
            "omMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [MethodImpl(MethodImplOptions.InternalCall)]
        System.Collections.IEnumerator GetEnumerator();
        
        /// <summary>
        /// The argument is marshaled as a VARIANT, the same way Item's index is.
        /// </summary>
        [DispId(1610809357)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Remove([In()] [MarshalAs(UnmanagedType.Struct)] object vVolSpecNeedOrKey);
    }
    
    /// <summary>
    /// This item interface adds CanBeSaved after the twelve Missing slots. Those slots must stay
    /// exactly as declared for CanBeSaved to land on its native slot.
    /// </summary>
    [TypeLibType(4304)]
    [Guid("196DC9CD-4B9C-11D4-80B5-00B0D0119B1C")]
    [ComImport()]
    public interface _CVolSkill {
        
        /// <summary>
        /// Declaration order fixes the slot of each Missing member and of CanBeSaved after them.
        /// </summary>
        [DispId(1610743808)]
        [TypeLibFunc(1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing7();
        
        [DispId(1610743809)]
        [TypeLibFunc(1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing8();
        
        [DispId(1610743810)]
        [TypeLibFunc(1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing9();
        
        [DispId(1610743811)]
        [TypeLibFunc(1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing10();
        
        [DispId(1610743812)]
        [TypeLibFunc(1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing11();
        
        [DispId(1610743813)]
        [TypeLibFunc(1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing12();
        
        [DispId(1610743814)]
        [TypeLibFunc(1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing13();
        
        [DispId(1610743815)]
        [TypeLibFunc(1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing14();
        
        [DispId(1610743816)]
        [TypeLibFunc(1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing15();
        
        [DispId(1610743817)]
        [TypeLibFunc(1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing16();
        
        [DispId(1610743818)]
        [TypeLibFunc(1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing17();
        
        [DispId(1610743819)]
        [TypeLibFunc(1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing18();
        
        /// <summary>
        /// Both parameters are ref and marshaled in and out, so the native side can read what the
        /// caller passes and write back a reason and a message. sDeniedMsg crosses as a BSTR.
        /// Optional marks both as optional for callers. With no PreserveSig, a failing HRESULT
        /// surfaces as an exception rather than a false result.
        /// </summary>
        [DispId(1610809411)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool CanBeSaved(
            [Optional()] 
            [In()] 
            [Out()] 
            ref bbCantSaveReasons lDeniedReason, 
            [Optional()] 
            [In()] 
            [Out()] 
            [MarshalAs(UnmanagedType.BStr)] 
            ref string sDeniedMsg);
    }
    
    /// <summary>
    /// This collection has the same layout as _CVolTypes and _CVolSpecialNeeds but returns
    /// CVolSkill items. Item is the default member and IEnumerable supports foreach.
    /// </summary>
    [DefaultMember("Item")]
    [TypeLibType(4304)]
    [Guid("196DC9D0-4B9C-11D4-80B5-00B0D0119B1C")]
    [ComImport()]
    public interface _CVolSkills : System.Collections.IEnumerable {
        
        /// <summary>
        /// The three Missing slots keep Add and the members after it on their native positions, so
        /// their order must not change.
        /// </summary>
        [DispId(1610743808)]
        [TypeLibFunc(1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing7();
        
        [DispId(1610743809)]
        [TypeLibFunc(1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing8();
        
        [DispId(1610743810)]
        [TypeLibFunc(1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing9();
        
        /// <summary>
        /// A failing HRESULT becomes an exception. The returned CVolSkill is an interface pointer
        /// wrapped by the runtime.
        /// </summary>
        [DispId(1610809350)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        CVolSkill Add();
        
        /// <summary>
        /// This is a method rather than a property, and its int comes straight from the native
        /// side.
        /// </summary>
        [DispId(1610809351)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int Count();
        
        /// <summary>
        /// VolSkillID goes in by value only. The native boolean result is marshaled to a managed
        /// bool.
        /// </summary>
        [DispId(1610809353)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool IsMember([In()] int VolSkillID);
        
        /// <summary>
        /// The index is marshaled as a VARIANT, so both its value and its type reach the native
        /// side. DispId 0 makes this the default member.
        /// </summary>
        [DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        CVolSkill Item([In()] [MarshalAs(UnmanagedType.Struct)] object vIndex);
        
        /// <summary>
        /// DispId -4 marks the standard enumerator member, and the custom marshaler exposes the
        /// native enumerator as a managed IEnumerator.
        /// </summary>
        [DispId(-4)]
        [TypeLibFunc(64)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, Cust" +
            "omMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [MethodImpl(MethodImplOptions.InternalCall)]
        System.Collections.IEnumerator GetEnumerator();
        
        /// <summary>
        /// vVolSkillOrKey crosses as a VARIANT, like Item's index. This DispId matches Remove in
        /// _CVolSpecialNeeds.
        /// </summary>
        [DispId(1610809357)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Remove([In()] [MarshalAs(UnmanagedType.Struct)] object vVolSkillOrKey);
    }
}
