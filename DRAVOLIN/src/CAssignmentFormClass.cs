/*
 * Binds a managed class, through the GUID in its attributes, to a COM component that shows an
 * assignment form. Every member is extern InternalCall and is carried out by the component. A
 * session context reaches the component through one of two Init overloads, one taking it by value
 * and one by reference. The data object the form works on is read and replaced through
 * get_DataObject and set_DataObject. The form is then shown through one of two ShowForm
 * signatures, or through ShowFormOKCancel or ShowFormDeleteOnly, each of which returns a bool.
 * CloseDown exists both publicly and as an explicit IBBUIForm member.
 */
namespace DRAVOLIN {

    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.Guid("1177972E-4D16-11D4-80B5-00B0D0119B1C")]
    [System.Runtime.InteropServices.TypeLibType((System.Int16)(2))]
    [System.Runtime.InteropServices.ClassInterface((System.Int16)(0))]
    public class CAssignmentFormClass : _CAssignmentForm, CAssignmentForm, IObjectSafety, IBBUIForm {
        
        // Forward interface functions from interface _CAssignmentForm.
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig|System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(unchecked((int)(0x60020000)))]
        [System.Runtime.InteropServices.TypeLibFuncAttribute((System.Int16)(1))]
        public virtual extern void Missing7();
        
        /// <summary>
        /// Missing7 through Missing12 are six restricted members with dispatch IDs 0x60020000 to
        /// 0x60020005. PreserveSig keeps a failing HRESULT from them from becoming an exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig|System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute((System.Int16)(1))]
        [System.Runtime.InteropServices.DispIdAttribute(unchecked((int)(0x60020001)))]
        public virtual extern void Missing8();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig|System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(unchecked((int)(0x60020002)))]
        [System.Runtime.InteropServices.TypeLibFuncAttribute((System.Int16)(1))]
        public virtual extern void Missing9();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig|System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(unchecked((int)(0x60020003)))]
        [System.Runtime.InteropServices.TypeLibFuncAttribute((System.Int16)(1))]
        public virtual extern void Missing10();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig|System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(unchecked((int)(0x60020004)))]
        [System.Runtime.InteropServices.TypeLibFuncAttribute((System.Int16)(1))]
        public virtual extern void Missing11();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig|System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(unchecked((int)(0x60020005)))]
        [System.Runtime.InteropServices.TypeLibFuncAttribute((System.Int16)(1))]
        public virtual extern void Missing12();
        
        /// <summary>
        /// A call to CloseDown on a CAssignmentFormClass variable reaches this public member. A
        /// call through an IBBUIForm reference reaches the explicit implementation further down
        /// instead.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(unchecked((int)(0x60030008)))]
        public virtual extern void CloseDown();
        
        /// <summary>
        /// This overload takes the session context by value. The IBBUIForm overload below takes it
        /// by ref. C# picks between them by whether the caller writes ref.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(unchecked((int)(0x60030009)))]
        public virtual extern void Init([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] DRAVOLIN.IBBSessionContext oSC);
        
        /// <summary>
        /// oFormToCenterOn is marshalled as IDispatch by ref, so the object passed must support
        /// IDispatch, and the component may replace the caller's reference. bDoNotCloseDataObject
        /// has no explicit default, so omitting it passes false. oMoveServer is also by ref and may
        /// come back changed.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(unchecked((int)(0x6003000A)))]
        public virtual extern void ShowForm([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] ref object oFormToCenterOn, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Optional()] bool bDoNotCloseDataObject, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ref DRAVOLIN.IBBMoveServer oMoveServer);
        
        // Forward interface functions from interface IObjectSafety.
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetInterfaceSafetyOptions([System.Runtime.InteropServices.In()] int riid, [System.Runtime.InteropServices.In()] ref int pdwSupportedOptions, [System.Runtime.InteropServices.In()] ref int pdwEnabledOptions);
        
        /// <summary>
        /// Under the IObjectSafety convention, a bit set in dwOptionsSetMask but clear in
        /// dwEnabledOptions turns that option off. riid is declared here as an int.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetInterfaceSafetyOptions([System.Runtime.InteropServices.In()] int riid, [System.Runtime.InteropServices.In()] int dwOptionsSetMask, [System.Runtime.InteropServices.In()] int dwEnabledOptions);
        
        // Forward interface functions from interface IBBUIForm.
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern DRAVOLIN.IBBDataObject get_DataObject();
        
        /// <summary>
        /// SpecialName plus the get_/set_ names pair these two members, but they are declared as
        /// methods, so C# code calls them as methods rather than as a property. The setter takes
        /// the object by ref, so the caller's variable may be replaced.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        public virtual extern void set_DataObject([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ref DRAVOLIN.IBBDataObject oDataObject);
        
        /// <summary>
        /// This is reachable only through an IBBUIForm reference and is a separate entry into the
        /// component from the public CloseDown.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void DRAVOLIN.IBBUIForm.CloseDown();
        
        /// <summary>
        /// The by-ref overload from IBBUIForm. For example, Init(sc) binds to the by-value overload
        /// and Init(ref sc) binds here, where the component may write a different context back into
        /// sc.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Init([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ref DRAVOLIN.IBBSessionContext oSC);
        
        /// <summary>
        /// This signature starts with bModal, which defaults to false. For example, ShowForm(ref f,
        /// false, ref ms) binds to the _CAssignmentForm overload, while ShowForm(true, ref f,
        /// false, ref ms) binds here and requests a modal form.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ShowForm([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.DefaultParameterValue(false)] bool bModal, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] ref object oFormToCenterOn, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Optional()] bool bDoNotCloseDataObject, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ref DRAVOLIN.IBBMoveServer oMoveServer);
        
        /// <summary>
        /// The bool result arrives through VARIANT_BOOL marshalling. Its meaning for the form's
        /// outcome is defined by the component.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool ShowFormOKCancel([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] ref object oFormToCenterOn);
        
        /// <summary>
        /// This takes only the form to center on, by ref as IDispatch. Like ShowFormOKCancel, it
        /// returns a bool whose meaning the component defines.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool ShowFormDeleteOnly([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] ref object oFormToCenterOn);
    }
}
