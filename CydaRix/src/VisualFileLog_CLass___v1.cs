/*
 * Declares a second hidden COM interface with its own GUID. It has the same members, parameter
 * shapes, dispatch ids and declaration order as VisualFileLog_CLass___v0, so casting the logger
 * object to either reaches the same property and method set. Only the interface identity used in
 * the cast differs.
 */
namespace CydaRix
{
    using System.Runtime.InteropServices;
    using System;
    
    
    /// <summary>
    /// Being dual by default, the member order here defines the vtable layout the COM object is
    /// called through, so it must not be rearranged. Keeping it aligned with
    /// VisualFileLog_CLass___v0 also keeps late-bound ids consistent.
    /// </summary>
    [ComImport()]
    [Guid("12F935FE-96C1-4B44-BB6C-77DD7ECB0194")]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface VisualFileLog_CLass___v1
    {
        
        [DispId(1745027079)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool get_LogToFile();

        /// <summary>
        /// The setter receives its flag by reference, so the COM object can overwrite the caller's
        /// variable.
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
        /// The five ints must be assigned before the call because they are ref. The object may fill
        /// any of them, and the bool result carries no meaning defined here.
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

        /// <summary>
        /// The getter and setter share one id, which makes them a single property under IDispatch.
        /// </summary>
        [DispId(1745027077)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int get_MaxLineCount();

        /// <summary>
        /// The int is passed by reference, so a value the object adjusts is visible to the caller
        /// afterwards.
        /// </summary>
        [DispId(1745027077)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void set_MaxLineCount([In, Out()] ref int p0);

        [DispId(1610809359)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Clear();

        [DispId(1745027076)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_FilePath();

        /// <summary>
        /// The path string travels as a BSTR both ways, and a replaced value reaches the caller's
        /// variable.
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

        [DispId(1745027072)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool get_TodoEnabled();

        [DispId(1745027072)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void set_TodoEnabled([In, Out()] ref bool p0);

        /// <summary>
        /// This pair keeps its own dispatch id apart from the others, and both methods must retain
        /// the same id.
        /// </summary>
        [DispId(1745027088)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool get_RotateLog();

        [DispId(1745027088)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void set_RotateLog([In, Out()] ref bool p0);

        /// <summary>
        /// The target logger goes across as an interface pointer held by reference, so a
        /// replacement written by the object becomes the caller's reference.
        /// </summary>
        [DispId(1610809366)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool OutputCache([In, Out(), MarshalAs(UnmanagedType.Interface)] ref _ILogger target_log);
    }
}
