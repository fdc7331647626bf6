/*
 * Exposes a COM list form as a creatable managed class whose extern methods the runtime forwards
 * to the COM object registered under the Guid below. It follows the same attribute pattern as the
 * reversal form class. Unlike that class, it has no data-object property, and ShowForm takes only
 * a modal flag and a form to center on.
 */
namespace DRAVOLIN {
    using System;
    using System.Windows.Forms;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// ClassInterface 0 means no class interface is generated. Callers must go through the listed
    /// interfaces.
    /// </summary>
    [ComImport()]
    [Guid("8396E93B-4D15-11D4-80B5-00B0D0119B1C")]
    [TypeLibType(((short)(2)))]
    [ClassInterface(((short)(0)))]
    public class CGLReversalListFormClass : _CGLReversalListForm, CGLReversalListForm, IObjectSafety {
        
        // Methods
        
        [DispId(0x60020000)]
        [TypeLibFunc(((short)(1)))]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Missing7();
        
        /// <summary>
        /// These slots are restricted by TypeLibFunc 1. Because of PreserveSig, a failing HRESULT
        /// from them is not thrown.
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
        /// DispIds set the dispatch identity only. Numbering CloseDown before Init does not fix the
        /// order in which they may be called.
        /// </summary>
        [DispId(0x60030000)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void CloseDown();
        
        [DispId(0x60030001)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void Init([In()] [MarshalAs(UnmanagedType.Interface)] IBBSessionContext oSC);
        
        /// <summary>
        /// oFormToCenterOn is marshalled as IDispatch by ref, in and out, so a managed caller must
        /// pass a variable that the callee may overwrite. bModal defaults to false.
        /// </summary>
        [DispId(0x60030002)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void ShowForm([In()] [Optional()] [DefaultParameterValue(false)] bool bModal, [In()] [Optional()] [Out()] [MarshalAs(UnmanagedType.IDispatch)] ref object oFormToCenterOn);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void GetInterfaceSafetyOptions([In()] int riid, [In()] ref int pdwSupportedOptions, [In()] ref int pdwEnabledOptions);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void SetInterfaceSafetyOptions([In()] int riid, [In()] int dwOptionsSetMask, [In()] int dwEnabledOptions);
    }
}
