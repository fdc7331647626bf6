/*
 * Exposes a COM class to managed code. Creating it with new activates the COM object registered
 * under the Guid below, and the runtime routes each extern method to that object through the
 * interfaces the class lists, so no method body runs in C#. Init takes an IBBSessionContext,
 * GLReversalObject gets or sets an IBBDataObject, and ShowForm takes optional display arguments
 * plus an IBBMoveServer. Any order these calls need is enforced by the COM object, not by anything
 * declared here.
 */
namespace DRAVOLIN {
    using System;
    using System.Windows.Forms;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// TypeLibType 2 marks the class as creatable. ClassInterface 0 stops the runtime from
    /// generating a class interface, so members are reached only through the interfaces listed.
    /// </summary>
    [ComImport()]
    [Guid("8396E920-4D15-11D4-80B5-00B0D0119B1C")]
    [TypeLibType(((short)(2)))]
    [ClassInterface(((short)(0)))]
    public class CGLReversalFormClass : _CGLReversalForm, CGLReversalForm, IObjectSafety {
        
        // Methods
        
        [DispId(0x60020000)]
        [TypeLibFunc(((short)(1)))]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Missing7();
        
        /// <summary>
        /// TypeLibFunc 1 marks these slots restricted. PreserveSig means a failing HRESULT is not
        /// turned into a managed exception here.
        /// </summary>
        [DispId(0x60020001)]
        [TypeLibFunc(((short)(1)))]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Missing8();
        
        [DispId(0x60020002)]
        [TypeLibFunc(((short)(1)))]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Missing9();
        
        /// <summary>
        /// The SpecialName get_/set_ pair forms the GLReversalObject property, so both accessors
        /// share one DispId.
        /// </summary>
        [DispId(0x68030000)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern IBBDataObject get_GLReversalObject();
        
        /// <summary>
        /// The value is passed by ref with In and Out, so the COM side may replace the caller's
        /// variable.
        /// </summary>
        [DispId(0x68030000)]
        [SpecialName]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void set_GLReversalObject([In()] [Out()] [MarshalAs(UnmanagedType.Interface)] ref IBBDataObject __MIDL_3983);
        
        [DispId(0x60030003)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void Init([In()] [MarshalAs(UnmanagedType.Interface)] IBBSessionContext oSC);
        
        [DispId(0x60030004)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void CloseDown();
        
        /// <summary>
        /// Only bModal has a default, which is false. The two ref parameters are marshalled both
        /// ways, so the callee can write back to the caller's oFormToCenterOn and oMoveServer
        /// variables.
        /// </summary>
        [DispId(0x60030005)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void ShowForm([In()] [Optional()] [DefaultParameterValue(false)] bool bModal, [In()] [Optional()] [Out()] [MarshalAs(UnmanagedType.IDispatch)] ref object oFormToCenterOn, [In()] [Optional()] bool bDoNotCloseDataObject, [In()] [Optional()] [Out()] [MarshalAs(UnmanagedType.Interface)] ref IBBMoveServer oMoveServer);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void GetInterfaceSafetyOptions([In()] int riid, [In()] ref int pdwSupportedOptions, [In()] ref int pdwEnabledOptions);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void SetInterfaceSafetyOptions([In()] int riid, [In()] int dwOptionsSetMask, [In()] int dwEnabledOptions);
    }
}
