/*
 * Declares a ComImport dual interface for a COM form object. It has no leading PreserveSig
 * members, so Init is its first method after the IUnknown and IDispatch slots. Init takes a
 * session context and an optional object to center on. ConstituentObject is a get/put pair
 * carrying an IBBDataObject, and ShowForm takes no arguments.
 */
namespace DRAVOLIN
{
    [global::System.Runtime.InteropServices.ComImport]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4304)))]
    [global::System.Runtime.InteropServices.GuidAttribute("CB0C1021-21AF-4402-B950-7E132FE5121D")]
    public interface _CStructuresForm
    {
        /// <summary>
        /// oFormToCenterOn is marshaled as IDispatch, so any automation object can be passed. Like
        /// oSC, it is by reference and in/out, and it is also Optional.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809346)]
        void Init([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.Out()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] ref global::DRAVOLIN.IBBSessionContext oSC, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.Out()] [global::System.Runtime.InteropServices.Optional()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)] ref object oFormToCenterOn);
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809347)]
        void CloseDown();
        /// <summary>
        /// It shares DispId 1745027073 with set_ConstituentObject, which makes the pair one COM
        /// property. The IBBDataObject comes back as an interface pointer.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute]
        [global::System.Runtime.InteropServices.DispIdAttribute(1745027073)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        global::DRAVOLIN.IBBDataObject get_ConstituentObject();
        /// <summary>
        /// The value goes by reference, so during the put the callee can change the caller's
        /// variable as well.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute]
        [global::System.Runtime.InteropServices.DispIdAttribute(1745027073)]
        void set_ConstituentObject([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.Out()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] ref global::DRAVOLIN.IBBDataObject pVal);
        /// <summary>
        /// ShowForm takes and returns nothing, so any failure arrives as an exception converted
        /// from the HRESULT.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809348)]
        void ShowForm();
    }
}
