/*
 * Declares a hidden COM interface, identified by its own GUID, that gives early-bound access to
 * the logger object's properties, window position, Clear and OutputCache. Its members repeat the
 * dispatch ids used in VisualFileLog_CLassClass, so late-bound calls through either one land on
 * the same members. It has no LogMessage or MaxSeverityLevel members, so callers holding only this
 * interface cannot log messages or read the severity limit through it.
 */
namespace CydaRix
{
    using System.Runtime.InteropServices;
    using System;
    
    
    /// <summary>
    /// A ComImport interface without an InterfaceType attribute defaults to dual, so the
    /// declaration order fixes the vtable slots. Reordering, inserting or removing a member here
    /// would send early-bound calls to the wrong slot of the COM object. FHidden only hides the
    /// interface from type library browsers.
    /// </summary>
    [ComImport()]
    [Guid("118CC301-A9CC-44A1-B727-6FC743796BE3")]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface VisualFileLog_CLass___v0
    {
        
        [DispId(1745027079)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool get_LogToFile();

        /// <summary>
        /// The value travels by reference, so whatever the object leaves in it after the call
        /// replaces the caller's flag.
        /// </summary>
        [DispId(1745027079)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void set_LogToFile([In, Out()] ref bool p0);

        [DispId(1745027078)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool get_LogToScreen();

        [DispId(1745027078)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void set_LogToScreen([In, Out()] ref bool p0);

        /// <summary>
        /// The five window values go in by reference and come back by reference. If the caller
        /// passes form_left = 10 and the object writes 20, the caller's variable holds 20 after the
        /// call.
        /// </summary>
        [DispId(1610809357)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool GetPosition(
                        [In, Out()] ref int form_state, 
                        [In, Out()] ref int form_left, 
                        [In, Out()] ref int form_top, 
                        [In, Out()] ref int form_width, 
                        [In, Out()] ref int form_height);

        [DispId(1610809358)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool SetPosition(
                        [In, Out()] ref int form_state, 
                        [In, Out()] ref int form_left, 
                        [In, Out()] ref int form_top, 
                        [In, Out()] ref int form_width, 
                        [In, Out()] ref int form_height);

        [DispId(1745027077)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int get_MaxLineCount();

        [DispId(1745027077)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void set_MaxLineCount([In, Out()] ref int p0);

        /// <summary>
        /// Any failure the object reports surfaces as an exception.
        /// </summary>
        [DispId(1610809359)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Clear();

        [DispId(1745027076)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_FilePath();

        /// <summary>
        /// The string is marshaled as a BSTR in both directions, so a replacement written by the
        /// object reaches the caller as a new string.
        /// </summary>
        [DispId(1745027076)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void set_FilePath([In, Out(), MarshalAs(UnmanagedType.BStr)] ref string p0);

        [DispId(1745027075)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_ApplicationDescription();

        [DispId(1745027075)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void set_ApplicationDescription([In, Out(), MarshalAs(UnmanagedType.BStr)] ref string p0);

        [DispId(1745027074)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_UserName();

        [DispId(1745027074)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void set_UserName([In, Out(), MarshalAs(UnmanagedType.BStr)] ref string p0);

        [DispId(1745027073)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_ComputerName();

        [DispId(1745027073)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void set_ComputerName([In, Out(), MarshalAs(UnmanagedType.BStr)] ref string p0);

        /// <summary>
        /// This pair sits at its own dispatch id, separate from the others, and the getter and
        /// setter must keep sharing it.
        /// </summary>
        [DispId(1745027072)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool get_TodoEnabled();

        [DispId(1745027072)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void set_TodoEnabled([In, Out()] ref bool p0);

        [DispId(1745027088)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool get_RotateLog();

        [DispId(1745027088)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void set_RotateLog([In, Out()] ref bool p0);

        /// <summary>
        /// The target logger crosses as a COM interface pointer by reference. The object may
        /// replace the caller's reference, so callers should read the variable again after the call
        /// if they rely on it.
        /// </summary>
        [DispId(1610809366)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool OutputCache([In, Out(), MarshalAs(UnmanagedType.Interface)] ref _ILogger target_log);
    }
}
