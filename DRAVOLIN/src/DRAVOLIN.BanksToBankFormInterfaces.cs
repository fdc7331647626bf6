/*
 * Declares managed views of six COM interfaces so .NET code can call a native component's bank
 * collection, batch, batch field and form objects through the runtime's COM interop. Every member
 * is marked InternalCall with a runtime code type, so none has a managed body. Each call is
 * forwarded through the interface's vtable, and the position of each declaration inside its
 * interface decides which native slot it reaches. Every interface except _CBatchField pairs an
 * Init that takes an IBBSessionContext with a CloseDown. All three form interfaces add ShowForm
 * and get_/set_ property pairs for the objects they display.
 */
namespace DRAVOLIN
{
    using System;
    using System.Collections;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The TypeLibType value combines the hidden, dual, non-extensible and dispatchable flags. With
    /// no InterfaceType attribute a ComImport interface is treated as dual, so its own members
    /// follow the IUnknown and IDispatch slots. DefaultMember names Item, so late-bound callers can
    /// index the collection without naming the method. Extending IEnumerable lets foreach call
    /// GetEnumerator below.
    /// </summary>
    [ComImport, TypeLibType((short) 0x10d0), DefaultMember("Item"), Guid("9D869519-4B9B-11D4-80B5-00B0D0119B1C")]
    public interface _CBanks : IEnumerable
    {
        /// <summary>
        /// Missing7 through Missing12 are restricted slots marked PreserveSig that occupy the first
        /// six vtable positions after IDispatch's. Item and everything after it rely on that count,
        /// so removing or reordering any of them would send every later call to the wrong native
        /// function.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 1), DispId(0x60020000)]
        void Missing7();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 1), DispId(0x60020001)]
        void Missing8();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020002), TypeLibFunc((short) 1)]
        void Missing9();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 1), DispId(0x60020003)]
        void Missing10();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 1), DispId(0x60020004)]
        void Missing11();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 1), DispId(0x60020005)]
        void Missing12();
        /// <summary>
        /// DispId 0 is the default-value dispatch ID that matches DefaultMember on the interface.
        /// vIndex is marshaled as a VARIANT, so any value can be passed and the native side decides
        /// how to use it. Without PreserveSig, a failing HRESULT is thrown as a managed exception
        /// rather than returned.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CBank Item([In, MarshalAs(UnmanagedType.Struct)] object vIndex);
        /// <summary>
        /// oSessionContext is passed by reference in both directions, so the native call may write
        /// a different object back into the caller's variable. When lFilter is omitted it defaults
        /// to tvf_Bank_All. sCustomWhereClause crosses as a BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030005)]
        void Init([In, Out, MarshalAs(UnmanagedType.Interface)] ref IBBSessionContext oSessionContext, [In, Optional, DefaultParameterValue(TopViewFilter_Bank.tvf_Bank_All)] TopViewFilter_Bank lFilter, [In, Optional, MarshalAs(UnmanagedType.BStr)] string sCustomWhereClause);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030006)]
        void CloseDown();
        /// <summary>
        /// DispId -4 is the standard new-enumerator ID, and TypeLibFunc 0x40 hides it from
        /// browsers. The custom marshaler wraps the native IEnumVARIANT as a managed IEnumerator,
        /// which is what lets a foreach over _CBanks yield CBank items.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(-4), TypeLibFunc((short) 0x40)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        IEnumerator GetEnumerator();
        /// <summary>
        /// Count is declared as a method, not a property, so callers must write Count() to read the
        /// size the native collection reports.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6003000c)]
        int Count();
    }

    /// <summary>
    /// No restricted slots come first here, so Init takes the first vtable position after
    /// IDispatch's. Unlike _CBanks.Init, the session context is passed by value and only in one
    /// direction.
    /// </summary>
    [ComImport, TypeLibType((short) 0x10d0), Guid("082167A6-19F5-4225-A7AB-8E04CD331D78")]
    public interface _CBatchAPI
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030006)]
        void Init([In, MarshalAs(UnmanagedType.Interface)] IBBSessionContext oSessionContext);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030007)]
        void CloseDown();
        /// <summary>
        /// Load and LoadByNumber both return void, so a failed lookup can reach the caller only as
        /// an exception converted from the native HRESULT.
        /// </summary>
        [DispId(0x60030008), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Load([In] int lID);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030009)]
        void LoadByNumber([In, MarshalAs(UnmanagedType.BStr)] string sBatchNumber);
        [DispId(0x6003000a), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Save();
        [DispId(0x6003000b), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Delete();
        /// <summary>
        /// bModal defaults to false. oFormToCenterOn is an optional IDispatch passed by reference,
        /// so the native side may write back into the caller's variable.
        /// </summary>
        [DispId(0x6003000c), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ShowBatchGrid([In, Optional, DefaultParameterValue(false)] bool bModal, [In, Out, Optional, MarshalAs(UnmanagedType.IDispatch)] ref object oFormToCenterOn);
        /// <summary>
        /// The first three parameters rely on Optional attributes and the last two on C# defaults,
        /// so either group can be omitted. For example, CommitBatch(opts) commits with
        /// bShowOptionsForm false, the progress UI shown, and bValidateOnly false.
        /// </summary>
        [DispId(0x6003000d), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void CommitBatch([In, Optional, MarshalAs(UnmanagedType.IDispatch)] object oPostOptions, [In, Optional, DefaultParameterValue(false)] bool bShowOptionsForm, [In, Optional, MarshalAs(UnmanagedType.IDispatch)] object oFormToCenterOn, [In] bool bShowProgressUI = true, [In] bool bValidateOnly = false);
    }

    /// <summary>
    /// Eighteen restricted slots, Missing7 through Missing24, come before Validate, which is the
    /// only callable member. Validate therefore lands on the native slot that comes after all
    /// eighteen, and inserting or removing a slot would shift it.
    /// </summary>
    [ComImport, TypeLibType((short) 0x10d0), Guid("1CED85FC-4D14-11D4-80B5-00B0D0119B1C")]
    public interface _CBatchField
    {
        [TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020000)]
        void Missing7();
        [TypeLibFunc((short) 1), DispId(0x60020001), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Missing8();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 1), DispId(0x60020002)]
        void Missing9();
        [TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020003)]
        void Missing10();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 1), DispId(0x60020004)]
        void Missing11();
        [DispId(0x60020005), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 1)]
        void Missing12();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 1), DispId(0x60020006)]
        void Missing13();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020007), TypeLibFunc((short) 1)]
        void Missing14();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 1), DispId(0x60020008)]
        void Missing15();
        [TypeLibFunc((short) 1), DispId(0x60020009), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Missing16();
        [TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6002000a)]
        void Missing17();
        [TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6002000b)]
        void Missing18();
        [TypeLibFunc((short) 1), DispId(0x6002000c), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Missing19();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 1), DispId(0x6002000d)]
        void Missing20();
        [TypeLibFunc((short) 1), DispId(0x6002000e), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Missing21();
        [TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6002000f)]
        void Missing22();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020010), TypeLibFunc((short) 1)]
        void Missing23();
        [TypeLibFunc((short) 1), DispId(0x60020011), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Missing24();
        /// <summary>
        /// Validate takes no arguments and returns void. Without PreserveSig, a failing HRESULT
        /// from the native call is thrown as an exception to the caller.
        /// </summary>
        [DispId(0x60030034), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Validate();
    }

    /// <summary>
    /// Nine restricted slots, Missing7 through Missing15, precede the property accessors. The
    /// accessor methods must keep their declared order, because each one is a separate vtable
    /// entry.
    /// </summary>
    [TypeLibType((short) 0x10d0), ComImport, Guid("07CC506B-4D15-11D4-80B5-00B0D0119B1C")]
    public interface _CBankAddressForm
    {
        [TypeLibFunc((short) 1), DispId(0x60020000), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Missing7();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020001), TypeLibFunc((short) 1)]
        void Missing8();
        [TypeLibFunc((short) 1), DispId(0x60020002), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Missing9();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 1), DispId(0x60020003)]
        void Missing10();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020004), TypeLibFunc((short) 1)]
        void Missing11();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020005), TypeLibFunc((short) 1)]
        void Missing12();
        [TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020006)]
        void Missing13();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020007), TypeLibFunc((short) 1)]
        void Missing14();
        [TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020008)]
        void Missing15();
        /// <summary>
        /// get_BankObject and set_BankObject are SpecialName methods that share one DispId, so COM
        /// sees them as a single BankObject property. The setter takes its value by reference, so a
        /// C# caller must pass a variable, not a property or an expression.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName, DispId(0x68030004)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IBBDataObject get_BankObject();
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030004)]
        void set_BankObject([In, Out, MarshalAs(UnmanagedType.Interface)] ref IBBDataObject __MIDL_2643);
        /// <summary>
        /// Phones follows the same paired-accessor pattern as BankObject, carrying an IBBPhonesAPI
        /// under its own DispId, and its setter is also by reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030003), SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        IBBPhonesAPI get_Phones();
        [SpecialName, DispId(0x68030003), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void set_Phones([In, Out, MarshalAs(UnmanagedType.Interface)] ref IBBPhonesAPI __MIDL_2645);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030005)]
        void CloseDown();
        [DispId(0x60030006), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Init([In, MarshalAs(UnmanagedType.Interface)] IBBSessionContext oSC);
        /// <summary>
        /// bDoNotCloseDataObject is Optional with no stated default, so omitting it makes C# pass
        /// false. oFormToCenterOn is by reference, as in the batch grid.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030007)]
        void ShowForm([In, Optional, DefaultParameterValue(false)] bool bModal, [In, Out, Optional, MarshalAs(UnmanagedType.IDispatch)] ref object oFormToCenterOn, [In, Optional] bool bDoNotCloseDataObject);
    }

    /// <summary>
    /// Only three restricted slots, Missing7 through Missing9, precede this interface's members, so
    /// its vtable layout differs from the other form interfaces despite their similar member names.
    /// </summary>
    [TypeLibType((short) 0x10d0), ComImport, Guid("07CC5056-4D15-11D4-80B5-00B0D0119B1C")]
    public interface _CBankRelationForm
    {
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 1), DispId(0x60020000)]
        void Missing7();
        [TypeLibFunc((short) 1), DispId(0x60020001), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Missing8();
        [DispId(0x60020002), TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Missing9();
        /// <summary>
        /// ConstitBankObjects is typed only as an IDispatch object, so callers get no compile-time
        /// member list and must cast it or use late binding.
        /// </summary>
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030004)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object get_ConstitBankObjects();
        [SpecialName, DispId(0x68030004), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void set_ConstitBankObjects([In, Out, MarshalAs(UnmanagedType.IDispatch)] ref object __MIDL_2624);
        /// <summary>
        /// This Init takes oSC by reference and also receives oFormToCenterOn, which the other
        /// forms take in ShowForm instead. bReadOnly defaults to false when omitted.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030005)]
        void Init([In, Out, MarshalAs(UnmanagedType.Interface)] ref IBBSessionContext oSC, [In, Optional, Out, MarshalAs(UnmanagedType.IDispatch)] ref object oFormToCenterOn, [In] bool bReadOnly = false);
        /// <summary>
        /// This ShowForm has no modal flag. It takes an optional IBBMoveServer by reference, and
        /// bGlobalAddMode, which defaults to false.
        /// </summary>
        [DispId(0x60030006), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ShowForm([In, Optional, Out, MarshalAs(UnmanagedType.Interface)] ref IBBMoveServer oMoveServer, [In] bool bGlobalAddMode = false);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030007)]
        void CloseDown();
    }

    /// <summary>
    /// Six restricted slots, Missing7 through Missing12, come first, as in _CBanks. BankObject sits
    /// before DeleteOnly in the vtable even though its DispId is the higher one.
    /// </summary>
    [ComImport, TypeLibType((short) 0x10d0), Guid("07CC5065-4D15-11D4-80B5-00B0D0119B1C")]
    public interface _CBankForm
    {
        [DispId(0x60020000), TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Missing7();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 1), DispId(0x60020001)]
        void Missing8();
        [TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020002)]
        void Missing9();
        [DispId(0x60020003), TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Missing10();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020004), TypeLibFunc((short) 1)]
        void Missing11();
        [TypeLibFunc((short) 1), DispId(0x60020005), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Missing12();
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030002)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IBBDataObject get_BankObject();
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030002)]
        void set_BankObject([In, Out, MarshalAs(UnmanagedType.Interface)] ref IBBDataObject __MIDL_2639);
        /// <summary>
        /// DeleteOnly is a bool property made from this accessor pair. The setter takes its value
        /// by reference, so a caller needs a local variable even to assign a constant such as true.
        /// </summary>
        [DispId(0x68030001), SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool get_DeleteOnly();
        [SpecialName, DispId(0x68030001), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void set_DeleteOnly([In, Out] ref bool __MIDL_2641);
        [DispId(0x60030004), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void CloseDown();
        [DispId(0x60030005), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Init([In, MarshalAs(UnmanagedType.Interface)] IBBSessionContext oSC);
        /// <summary>
        /// This is the longest ShowForm. It adds an optional IBBMoveServer by reference after
        /// bDoNotCloseDataObject, and the parameter order must stay as declared because it mirrors
        /// the native signature.
        /// </summary>
        [DispId(0x60030006), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ShowForm([In, Optional, DefaultParameterValue(false)] bool bModal, [In, Out, Optional, MarshalAs(UnmanagedType.IDispatch)] ref object oFormToCenterOn, [In, Optional] bool bDoNotCloseDataObject, [In, Out, Optional, MarshalAs(UnmanagedType.Interface)] ref IBBMoveServer oMoveServer);
    }
}
