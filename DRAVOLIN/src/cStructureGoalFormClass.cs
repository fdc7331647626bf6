/*
 * Wraps a creatable COM form object built around a goal data object. It has members to initialise
 * the form with a session context, attach data objects through the GoalObject and DataObject
 * properties, show it in several modes and close it down. All members are extern and forwarded to
 * the COM object identified by the class Guid, so behaviour such as what ShowForm returns lives
 * there. Several IBBUIForm members are implemented explicitly beside public versions with
 * different signatures, so which one runs depends on the reference type used for the call.
 */
namespace DRAVOLIN
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// FCanCreate marks the coclass as creatable, so managed code can construct it and the runtime
    /// creates the COM object by its Guid.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("8D6B4E56-083B-492F-829E-1619E8A6C30F")]
    [ComImport()]
    public class cStructureGoalFormClass : _cStructureGoalForm, cStructureGoalForm, IBBUIForm {
        
        /// <summary>
        /// PreserveSig stops failure results from being raised as exceptions, and the restricted
        /// flag hides these members from macro-level callers.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610743808)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing7();
        
        [DispId(1610743809)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing8();
        
        [DispId(1610743810)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing9();
        
        /// <summary>
        /// The getter and setter share one DispId and carry SpecialName, so together they act as
        /// the single COM property GoalObject.
        /// </summary>
        [DispId(1745027074)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [SpecialName()]
        public virtual extern IBBDataObject get_GoalObject();
        
        /// <summary>
        /// The value is passed by ref and marked In and Out, so it is marshaled in both directions
        /// and the COM side may hand back a changed reference.
        /// </summary>
        [DispId(1745027074)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName()]
        public virtual extern void set_GoalObject([In()] [Out()] [MarshalAs(UnmanagedType.Interface)] ref IBBDataObject __MIDL_4733);
        
        /// <summary>
        /// Unlike GoalObject, these accessors have no DispId attribute.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [SpecialName()]
        public virtual extern IBBDataObject get_DataObject();
        
        [SpecialName()]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void set_DataObject([In()] [Out()] [MarshalAs(UnmanagedType.Interface)] ref IBBDataObject __MIDL_0509);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809351)]
        public virtual extern void CloseDown();
        
        /// <summary>
        /// Takes the session context by value. The overload further down takes it by ref, and both
        /// forward to the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809352)]
        public virtual extern void Init([In()] [MarshalAs(UnmanagedType.Interface)] IBBSessionContext oSC);
        
        /// <summary>
        /// Only bModal has a declared default, false. The other optional parameters are passed by
        /// ref or have no default value attribute. This version returns bool, while the explicit
        /// IBBUIForm.ShowForm below returns nothing.
        /// </summary>
        [DispId(1610809354)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool ShowForm([In()] [Optional()] [DefaultParameterValue(false)] bool bModal, [In()] [Out()] [Optional()] [MarshalAs(UnmanagedType.IDispatch)] ref object oFormToCenterOn, [In()] [Optional()] bool bDoNotCloseDataObject, [In()] [Out()] [Optional()] [MarshalAs(UnmanagedType.Interface)] ref IBBMoveServer oMoveServer);
        
        /// <summary>
        /// The form to center on is passed by ref as an IDispatch.
        /// </summary>
        [DispId(1610809355)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool ShowFormOKCancel([In()] [Out()] [Optional()] [MarshalAs(UnmanagedType.IDispatch)] ref object oFormToCenterOn);
        
        /// <summary>
        /// Explicit IBBUIForm implementation, reached only through an IBBUIForm reference. Calls on
        /// the class type go to the public CloseDown above.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IBBUIForm.CloseDown();
        
        /// <summary>
        /// This overload takes the session context by ref, marked In and Out, and has no DispId.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Init([In()] [Out()] [MarshalAs(UnmanagedType.Interface)] ref IBBSessionContext oSC);
        
        /// <summary>
        /// Returns void although the public ShowForm returns bool, so a caller holding only an
        /// IBBUIForm reference gets no result from showing the form.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IBBUIForm.ShowForm([In()] [Optional()] [DefaultParameterValue(false)] bool bModal, [In()] [Out()] [Optional()] [MarshalAs(UnmanagedType.IDispatch)] ref object oFormToCenterOn, [In()] [Optional()] bool bDoNotCloseDataObject, [In()] [Out()] [Optional()] [MarshalAs(UnmanagedType.Interface)] ref IBBMoveServer oMoveServer);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern bool IBBUIForm.ShowFormOKCancel([In()] [Out()] [Optional()] [MarshalAs(UnmanagedType.IDispatch)] ref object oFormToCenterOn);
        
        /// <summary>
        /// Takes the same centering parameter as ShowFormOKCancel but has no DispId.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool ShowFormDeleteOnly([In()] [Out()] [Optional()] [MarshalAs(UnmanagedType.IDispatch)] ref object oFormToCenterOn);
    }
}
