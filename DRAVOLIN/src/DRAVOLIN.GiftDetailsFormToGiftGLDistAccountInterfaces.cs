/*
 * Declares COM interop views of gift-related forms and collections so managed code can call into
 * COM objects through dual or dispatch interfaces. Each interface is a ComImport contract: the
 * runtime maps its members, in declaration order, onto the COM object's slots, and DispId values
 * serve late-bound callers. The Missing-named members hold slots ahead of the callable ones so
 * later members line up with the right entries. The forms take an IBBSessionContext through Init
 * and expose ShowForm, while the collections expose Count, a default Item and a COM enumerator
 * usable from foreach.
 */
#pragma warning disable CS1591

namespace DRAVOLIN
{
    using System.Reflection;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Dual interface for a gift details form; its member order is binding, because each member
    /// maps to the COM slot at its position.
    /// </summary>
    [ComImport()]
    [Guid("07CC503A-4D15-11D4-80B5-00B0D0119B1C")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [TypeLibType(((short)(4304)))]
    public interface _CGiftDetailsForm
    {
        
        /// <summary>
        /// Placeholder slot marked PreserveSig and restricted; removing or reordering these six
        /// shifts CloseDown and every later member onto the wrong slot.
        /// </summary>
        [PreserveSig]
        [TypeLibFunc(((short)(1)))]
        [DispId(1610743808)]
        void Missing7();
        
        [PreserveSig]
        [TypeLibFunc(((short)(1)))]
        [DispId(1610743809)]
        void Missing8();
        
        [PreserveSig]
        [TypeLibFunc(((short)(1)))]
        [DispId(1610743810)]
        void Missing9();
        
        [PreserveSig]
        [TypeLibFunc(((short)(1)))]
        [DispId(1610743811)]
        void Missing10();
        
        [PreserveSig]
        [TypeLibFunc(((short)(1)))]
        [DispId(1610743812)]
        void Missing11();
        
        [PreserveSig]
        [TypeLibFunc(((short)(1)))]
        [DispId(1610743813)]
        void Missing12();
        
        /// <summary>
        /// First callable slot, reached only after the six placeholders above.
        /// </summary>
        [DispId(1610809346)]
        void CloseDown();
        
        /// <summary>
        /// Unlike the other forms' Init, the session context goes by reference and in/out, so the
        /// COM side may hand back a different object through oSC.
        /// </summary>
        [DispId(1610809347)]
        void Init([In, Out, MarshalAs(UnmanagedType.Interface)] ref IBBSessionContext oSC);
        
        /// <summary>
        /// This getter and the setter below share DispId 1745027073, which is how COM pairs a
        /// property get with its put.
        /// </summary>
        [DispId(1745027073)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IBBUICollection get_GiftCollection();
        
        /// <summary>
        /// The collection is passed by reference, so the caller's variable may be replaced by the
        /// callee.
        /// </summary>
        [DispId(1745027073)]
        void set_GiftCollection([In, Out, MarshalAs(UnmanagedType.Interface)] ref IBBUICollection giftCollection);
        
        /// <summary>
        /// Only bModal has an explicit default (false); the other optional arguments fall back to
        /// the interop defaults for their types, and the two objects cross as IDispatch references.
        /// </summary>
        [DispId(1610809349)]
        void ShowForm([In, Optional, DefaultParameterValue(false)] bool bModal, [In, Out, Optional, MarshalAs(UnmanagedType.IDispatch)] ref object oFormToCenterOn, [In, Optional, MarshalAs(UnmanagedType.BStr)] string sCaption, [In, Optional, MarshalAs(UnmanagedType.BStr)] string sStatusPanel1, [In, Optional, MarshalAs(UnmanagedType.BStr)] string sStatusPanel2, [In, Out, Optional, MarshalAs(UnmanagedType.IDispatch)] ref object oReportInstance);
    }
    
    /// <summary>
    /// Collection of gift designations; DefaultMember("Item") together with DispId(0) on Item makes
    /// Item the default member for COM and late-bound callers.
    /// </summary>
    [ComImport()]
    [DefaultMember("Item")]
    [Guid("AD506530-0172-41AD-9F2C-ED4831EB0607")]
    [TypeLibType(((short)(4304)))]
    public interface _CGiftDesignations : System.Collections.IEnumerable
    {
        
        /// <summary>
        /// Six placeholder slots precede Add, so their count and order must not change.
        /// </summary>
        [PreserveSig]
        [TypeLibFunc(((short)(1)))]
        [DispId(1610743808)]
        void Missing7();
        
        [PreserveSig]
        [TypeLibFunc(((short)(1)))]
        [DispId(1610743809)]
        void Missing8();
        
        [PreserveSig]
        [TypeLibFunc(((short)(1)))]
        [DispId(1610743810)]
        void Missing9();
        
        [PreserveSig]
        [TypeLibFunc(((short)(1)))]
        [DispId(1610743811)]
        void Missing10();
        
        [PreserveSig]
        [TypeLibFunc(((short)(1)))]
        [DispId(1610743812)]
        void Missing11();
        
        [PreserveSig]
        [TypeLibFunc(((short)(1)))]
        [DispId(1610743813)]
        void Missing12();
        
        [DispId(1610809352)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CGiftDesignation Add();
        
        /// <summary>
        /// Count is declared as a method rather than a property, so callers must invoke it with
        /// parentheses.
        /// </summary>
        [DispId(1610809353)]
        int Count();
        
        /// <summary>
        /// Takes a plain int, unlike Item and Remove, which take a VARIANT.
        /// </summary>
        [DispId(1610809356)]
        bool IsMember([In] int lDesignationID);
        
        /// <summary>
        /// UnmanagedType.Struct marshals vIndex as a VARIANT, so callers may pass any value the COM
        /// side accepts as an index.
        /// </summary>
        [DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CGiftDesignation Item([In, MarshalAs(UnmanagedType.Struct)] object vIndex);
        
        /// <summary>
        /// DispId -4 is the standard COM new-enum ID; the custom marshaler wraps the returned
        /// IEnumVARIANT as an IEnumerator so foreach works, and new hides
        /// IEnumerable.GetEnumerator.
        /// </summary>
        [TypeLibFunc(((short)(64)))]
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef=typeof(System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler))]
        new System.Collections.IEnumerator GetEnumerator();
        
        [DispId(1610809359)]
        void Validate();
        
        /// <summary>
        /// The argument is marshalled as a VARIANT, like the index passed to Item.
        /// </summary>
        [DispId(1610809360)]
        void Remove([In, MarshalAs(UnmanagedType.Struct)] object vDesignationOrKey);
        
        /// <summary>
        /// Three separate calls whose pairing and order are decided by the COM object, not by this
        /// declaration.
        /// </summary>
        [DispId(1610809362)]
        void BeginCollectionTransaction();
        
        [DispId(1610809363)]
        void CommitCollectionTransaction();
        
        [DispId(1610809364)]
        void RollbackCollectionTransaction();
    }
    
    /// <summary>
    /// This form declares no placeholder slots, so CloseDown occupies the first slot after the
    /// dual-interface base.
    /// </summary>
    [ComImport()]
    [Guid("871A313A-AEC9-4D8C-9C54-07B7A92D0C11")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [TypeLibType(((short)(4304)))]
    public interface _CGiftDesignationsForm
    {
        
        [DispId(1610809346)]
        void CloseDown();
        
        /// <summary>
        /// Here the session context is passed by value, so the callee cannot replace the caller's
        /// reference.
        /// </summary>
        [DispId(1610809347)]
        void Init([In, MarshalAs(UnmanagedType.Interface)] IBBSessionContext oSC);
        
        /// <summary>
        /// Omitting bViewOnly passes false.
        /// </summary>
        [DispId(1610809348)]
        void ShowForm([In, Out, Optional, MarshalAs(UnmanagedType.IDispatch)] ref object oFormToCenterOn, [In, Optional, DefaultParameterValue(false)] bool bViewOnly);
    }
    
    /// <summary>
    /// Dual interface for a single gift form, with six placeholder slots before its properties.
    /// </summary>
    [ComImport()]
    [Guid("8396E897-4D15-11D4-80B5-00B0D0119B1C")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [TypeLibType(((short)(4304)))]
    public interface _CGiftForm
    {
        
        [PreserveSig]
        [TypeLibFunc(((short)(1)))]
        [DispId(1610743808)]
        void Missing7();
        
        [PreserveSig]
        [TypeLibFunc(((short)(1)))]
        [DispId(1610743809)]
        void Missing8();
        
        [PreserveSig]
        [TypeLibFunc(((short)(1)))]
        [DispId(1610743810)]
        void Missing9();
        
        [PreserveSig]
        [TypeLibFunc(((short)(1)))]
        [DispId(1610743811)]
        void Missing10();
        
        [PreserveSig]
        [TypeLibFunc(((short)(1)))]
        [DispId(1610743812)]
        void Missing11();
        
        [PreserveSig]
        [TypeLibFunc(((short)(1)))]
        [DispId(1610743813)]
        void Missing12();
        
        /// <summary>
        /// Get/put pair sharing DispId 1745027078; the setter takes the data object by reference.
        /// </summary>
        [DispId(1745027078)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IBBDataObject get_GiftObject();
        
        [DispId(1745027078)]
        void set_GiftObject([In, Out, MarshalAs(UnmanagedType.Interface)] ref IBBDataObject giftObject);
        
        /// <summary>
        /// DeleteOnly is a bool property exposed as a get_/set_ method pair; the setter receives
        /// the value by reference.
        /// </summary>
        [DispId(1745027076)]
        bool get_DeleteOnly();
        
        [DispId(1745027076)]
        void set_DeleteOnly([In, Out] ref bool deleteOnly);
        
        [DispId(1610809351)]
        void CloseDown();
        
        [DispId(1610809352)]
        void Init([In, MarshalAs(UnmanagedType.Interface)] IBBSessionContext oSC);
        
        /// <summary>
        /// bDoNotCloseDataObject is optional but has no explicit default, so it falls back to false
        /// when omitted.
        /// </summary>
        [DispId(1610809353)]
        void ShowForm([In, Optional, DefaultParameterValue(false)] bool bModal, [In, Out, Optional, MarshalAs(UnmanagedType.IDispatch)] ref object oFormToCenterOn, [In, Optional] bool bDoNotCloseDataObject, [In, Out, Optional, MarshalAs(UnmanagedType.Interface)] ref IBBMoveServer oMoveServer);
        
        /// <summary>
        /// Returns a bool from the COM call, unlike ShowForm, which returns nothing.
        /// </summary>
        [DispId(1610809362)]
        bool ShowFormOKCancel([In, Out, Optional, MarshalAs(UnmanagedType.IDispatch)] ref object oFormToCenterOn);
    }
    
    /// <summary>
    /// Fund collection; it reserves only three placeholder slots before Count, fewer than the
    /// designation collection, so the two layouts are not interchangeable.
    /// </summary>
    [ComImport()]
    [DefaultMember("Item")]
    [Guid("EFE452F0-4B9B-11D4-80B5-00B0D0119B1C")]
    [TypeLibType(((short)(4304)))]
    public interface _CGiftFunds : System.Collections.IEnumerable
    {
        
        [PreserveSig]
        [TypeLibFunc(((short)(1)))]
        [DispId(1610743808)]
        void Missing7();
        
        [PreserveSig]
        [TypeLibFunc(((short)(1)))]
        [DispId(1610743809)]
        void Missing8();
        
        [PreserveSig]
        [TypeLibFunc(((short)(1)))]
        [DispId(1610743810)]
        void Missing9();
        
        [DispId(1610809349)]
        int Count();
        
        /// <summary>
        /// Default member, taking a VARIANT index like Item on the designation collection.
        /// </summary>
        [DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CGiftFund Item([In, MarshalAs(UnmanagedType.Struct)] object vIndex);
        
        /// <summary>
        /// Same enumerator pattern as the designation collection: DispId -4 plus the enum-variant
        /// marshaler.
        /// </summary>
        [TypeLibFunc(((short)(64)))]
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef=typeof(System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler))]
        new System.Collections.IEnumerator GetEnumerator();
    }
    
    /// <summary>
    /// Declares only placeholder slots, so nothing on the fund object can be called through this
    /// interface.
    /// </summary>
    [ComImport()]
    [Guid("EFE452EE-4B9B-11D4-80B5-00B0D0119B1C")]
    [TypeLibType(((short)(4304)))]
    public interface _CGiftFund
    {
        
        [PreserveSig]
        [TypeLibFunc(((short)(1)))]
        [DispId(1610743808)]
        void Missing7();
        
        [PreserveSig]
        [TypeLibFunc(((short)(1)))]
        [DispId(1610743809)]
        void Missing8();
        
        [PreserveSig]
        [TypeLibFunc(((short)(1)))]
        [DispId(1610743810)]
        void Missing9();
        
        [PreserveSig]
        [TypeLibFunc(((short)(1)))]
        [DispId(1610743811)]
        void Missing10();
        
        [PreserveSig]
        [TypeLibFunc(((short)(1)))]
        [DispId(1610743812)]
        void Missing11();
        
        [PreserveSig]
        [TypeLibFunc(((short)(1)))]
        [DispId(1610743813)]
        void Missing12();
    }
    
    /// <summary>
    /// Twelve placeholder slots precede Projects, so Projects sits in the thirteenth slot of this
    /// interface.
    /// </summary>
    [ComImport()]
    [Guid("EFE45303-4B9B-11D4-80B5-00B0D0119B1C")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [TypeLibType(((short)(4304)))]
    public interface _CGiftGLDistAccount
    {
        
        [PreserveSig]
        [TypeLibFunc(((short)(1)))]
        [DispId(1610743808)]
        void Missing7();
        
        [PreserveSig]
        [TypeLibFunc(((short)(1)))]
        [DispId(1610743809)]
        void Missing8();
        
        [PreserveSig]
        [TypeLibFunc(((short)(1)))]
        [DispId(1610743810)]
        void Missing9();
        
        [PreserveSig]
        [TypeLibFunc(((short)(1)))]
        [DispId(1610743811)]
        void Missing10();
        
        [PreserveSig]
        [TypeLibFunc(((short)(1)))]
        [DispId(1610743812)]
        void Missing11();
        
        [PreserveSig]
        [TypeLibFunc(((short)(1)))]
        [DispId(1610743813)]
        void Missing12();
        
        [PreserveSig]
        [TypeLibFunc(((short)(1)))]
        [DispId(1610743814)]
        void Missing13();
        
        [PreserveSig]
        [TypeLibFunc(((short)(1)))]
        [DispId(1610743815)]
        void Missing14();
        
        [PreserveSig]
        [TypeLibFunc(((short)(1)))]
        [DispId(1610743816)]
        void Missing15();
        
        [PreserveSig]
        [TypeLibFunc(((short)(1)))]
        [DispId(1610743817)]
        void Missing16();
        
        [PreserveSig]
        [TypeLibFunc(((short)(1)))]
        [DispId(1610743818)]
        void Missing17();
        
        [PreserveSig]
        [TypeLibFunc(((short)(1)))]
        [DispId(1610743819)]
        void Missing18();
        
        /// <summary>
        /// Projects is the only callable member and returns the project collection as a COM
        /// interface.
        /// </summary>
        [DispId(1610809386)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CGiftGLDistAcctProjects Projects();
    }
}

#pragma warning restore CS1591
