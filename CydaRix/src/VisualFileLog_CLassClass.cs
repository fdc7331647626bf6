/*
 * Gives managed code a creatable COM logger object. Constructing the class makes the runtime
 * create the COM object registered under the class GUID, and every member is an extern stub that
 * the runtime forwards to that object. Each setting is reached through a get_ and set_ pair that
 * shares one dispatch id, and GetPosition and SetPosition move five window values by reference.
 * The class holds no fields, so all state lives in the COM object. The event interface named in
 * the attributes lets managed handlers subscribe to its events.
 */
namespace CydaRix
{
    using System;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Because of ComImport, members must stay extern with no bodies, and the Guid is the CLSID
    /// used on construction. ClassInterfaceType.None means callers work through the listed
    /// interfaces. The ComSourceInterfaces string is a list of names ended by two null characters.
    /// </summary>
    [ComImport()]
    [Guid("EF53C7AD-6ED7-463F-B45E-20469724338C")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("CydaRix.__VisualFileLog_CLass\0\0")]
    public class VisualFileLog_CLassClass : _VisualFileLog_CLass, VisualFileLog_CLass, __VisualFileLog_CLass_Event, _ILogger
    {
        
        /// <summary>
        /// The getter and setter share this id. Under IDispatch, one id with different invoke kinds
        /// forms a single property, so changing only one of them splits the property for late-bound
        /// callers.
        /// </summary>
        [DispId(1745027079)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool get_LogToFile();

        /// <summary>
        /// The flag is passed by reference with In and Out, and a bool crosses as a COM
        /// VARIANT_BOOL. If the caller passes true and the object writes false back, the caller's
        /// variable reads false afterwards.
        /// </summary>
        [DispId(1745027079)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void set_LogToFile([In, Out()] ref bool p0);

        [DispId(1745027078)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool get_LogToScreen();

        [DispId(1745027078)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void set_LogToScreen([In, Out()] ref bool p0);

        /// <summary>
        /// All five ints are passed by reference, so the object can fill them, and ref requires the
        /// caller to assign each one first. The bool result is whatever the object returns; nothing
        /// here gives it a meaning.
        /// </summary>
        [DispId(1610809357)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool GetPosition(
                        [In, Out()] ref int form_state, 
                        [In, Out()] ref int form_left, 
                        [In, Out()] ref int form_top, 
                        [In, Out()] ref int form_width, 
                        [In, Out()] ref int form_height);

        /// <summary>
        /// This has the same by-reference shape, so the object may also overwrite the values it is
        /// given. Callers reusing these variables afterwards should not assume they are unchanged.
        /// </summary>
        [DispId(1610809358)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool SetPosition(
                        [In, Out()] ref int form_state, 
                        [In, Out()] ref int form_left, 
                        [In, Out()] ref int form_top, 
                        [In, Out()] ref int form_width, 
                        [In, Out()] ref int form_height);

        [DispId(1745027077)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int get_MaxLineCount();

        [DispId(1745027077)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void set_MaxLineCount([In, Out()] ref int p0);

        /// <summary>
        /// A failing HRESULT from the object surfaces in managed code as an exception, not as a
        /// return value.
        /// </summary>
        [DispId(1610809359)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Clear();

        /// <summary>
        /// The returned BSTR is converted to a managed string, and the interop marshaler frees it.
        /// </summary>
        [DispId(1745027076)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_FilePath();

        /// <summary>
        /// The caller's string is copied into a BSTR. If the object replaces it, the caller's
        /// variable receives the new text as a fresh managed string.
        /// </summary>
        [DispId(1745027076)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void set_FilePath([In, Out(), MarshalAs(UnmanagedType.BStr)] ref string p0);

        [DispId(1745027075)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_ApplicationDescription();

        [DispId(1745027075)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void set_ApplicationDescription([In, Out(), MarshalAs(UnmanagedType.BStr)] ref string p0);

        [DispId(1745027074)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_UserName();

        [DispId(1745027074)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void set_UserName([In, Out(), MarshalAs(UnmanagedType.BStr)] ref string p0);

        [DispId(1745027073)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_ComputerName();

        [DispId(1745027073)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void set_ComputerName([In, Out(), MarshalAs(UnmanagedType.BStr)] ref string p0);

        [DispId(1745027072)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool get_TodoEnabled();

        [DispId(1745027072)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void set_TodoEnabled([In, Out()] ref bool p0);

        [DispId(1745027088)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool get_RotateLog();

        [DispId(1745027088)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void set_RotateLog([In, Out()] ref bool p0);

        /// <summary>
        /// The parameter is typed _ILogger, which this class also implements, so another instance
        /// of this class can serve as the target. It is passed by reference, so the object may swap
        /// the caller's reference.
        /// </summary>
        [DispId(1610809366)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool OutputCache([In, Out(), MarshalAs(UnmanagedType.Interface)] ref _ILogger target_log);

        /// <summary>
        /// Unlike the members above, these three carry no DispId here. The text is In-only, so
        /// nothing is copied back, and the DateTime crosses as an OLE Automation date.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool LogMessage(
                        [In, MarshalAs(UnmanagedType.BStr)] string message_text, 
                        [In] MessageSeverity severity_level, 
                        [In] DateTime message_time);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern MessageSeverity get_MaxSeverityLevel();

        /// <summary>
        /// The severity is passed by reference, like the other setters.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void set_MaxSeverityLevel([In, Out()] ref MessageSeverity p0);
    }
}
