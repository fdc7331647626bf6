/*
 * Declares COM interop contracts for a visual log component: one interface that managed code calls
 * on the component, two outgoing dispatch interfaces through which the component raises
 * save-position and log-to-file events, and delegates matching those event signatures. None of
 * these types has a managed implementation, and calls are forwarded to the COM object. Member
 * order, DispIds and parameter marshaling must therefore match the component's type library
 * exactly.
 */
namespace CydaRix
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// With ComImport and no InterfaceType attribute, this interface is treated as dual, so calls
    /// bind to vtable slots in declaration order. Inserting, removing or reordering members shifts
    /// every later slot.
    /// </summary>
    [Guid("27363DB7-A839-44E5-8367-AF342F93EB56")]
    [TypeLibType(((short)(4304)))]
    [ComImport()]
    public interface _VisualLog_Class
    {
        
        [DispId(1610809351)]
        void SavePosition(int form_state, int form_left, int form_top, int border_style, int form_width, int form_height);
        
        [DispId(1610809352)]
        void ToggleLogToFile();
        
        /// <summary>
        /// Each property is a get_/set_ pair that shares one DispId. Setters take the new value by
        /// ref, so a caller must pass an assignable variable rather than a literal.
        /// </summary>
        [DispId(1745027078)]
        int get_MaxLineCount();
        
        [DispId(1745027078)]
        void set_MaxLineCount(ref int p0);
        
        [DispId(1610809356)]
        void Show();
        
        [DispId(1610809357)]
        void Clear();
        
        [DispId(1745027077)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_ApplicationDescription();
        
        [DispId(1745027077)]
        void set_ApplicationDescription([MarshalAs(UnmanagedType.BStr)] ref string p0);
        
        [DispId(1745027076)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_UserName();
        
        [DispId(1745027076)]
        void set_UserName([MarshalAs(UnmanagedType.BStr)] ref string p0);
        
        [DispId(1745027075)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_ComputerName();
        
        [DispId(1745027075)]
        void set_ComputerName([MarshalAs(UnmanagedType.BStr)] ref string p0);
        
        [DispId(1745027074)]
        bool get_FileIntegrationEnabled();
        
        [DispId(1745027074)]
        void set_FileIntegrationEnabled(ref bool p0);
        
        [DispId(1610809361)]
        void StopLogging();
        
        /// <summary>
        /// Returns five placement values through its ref arguments, alongside a bool result. Unlike
        /// SavePosition it has no border style argument, and SetPosition below takes the same five
        /// values.
        /// </summary>
        [DispId(1610809362)]
        bool GetPosition(ref int form_state, ref int form_left, ref int form_top, ref int form_width, ref int form_height);
        
        [DispId(1610809363)]
        bool SetPosition(int form_state, int form_left, int form_top, int form_width, int form_height);
        
        [DispId(1745027072)]
        bool get_TodoEnabled();
        
        [DispId(1745027072)]
        void set_TodoEnabled(ref bool p0);
        
        [DispId(1610809364)]
        bool OutputCache([MarshalAs(UnmanagedType.Interface)] ref _ILogger target_log);
        
        [DispId(1610809366)]
        void UpdateFileLogMenuCheck(ref bool menu_checked);
    }
    
    /// <summary>
    /// This is a dispatch-only event interface that is reached through IDispatch::Invoke with
    /// DispId 1 or 2. Those ids, not member order, are what must match.
    /// </summary>
    [Guid("1364EDED-BEFB-442D-A9BD-64294B8FAB24")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(((short)(4240)))]
    [ComImport()]
    public interface __VisualFileLog_CLass
    {
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1)]
        void RequestingSavePosition(int form_state, int form_left, int form_top, int border_style, int form_width, int form_height);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(2)]
        void TogglingLogToFile([MarshalAs(UnmanagedType.BStr)] ref string file_path);
    }
    
    /// <summary>
    /// It has the same two events and DispIds as the file-log event interface but a separate
    /// interface Guid, so a sink must connect using whichever Guid the source component advertises.
    /// </summary>
    [Guid("D8A77A63-CB00-479B-ACFF-F541A8637DCD")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(((short)(4240)))]
    [ComImport()]
    public interface __VisualLog_Class
    {
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1)]
        void RequestingSavePosition(int form_state, int form_left, int form_top, int border_style, int form_width, int form_height);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(2)]
        void TogglingLogToFile([MarshalAs(UnmanagedType.BStr)] ref string file_path);
    }
    
    [ComVisible(false)]
    public delegate void __VisualFileLog_CLass_RequestingSavePositionEventHandler(int form_state, int form_left, int form_top, int border_style, int form_width, int form_height);
    
    /// <summary>
    /// file_path is passed by ref, so a handler can replace the string seen by whoever invokes the
    /// delegate.
    /// </summary>
    [ComVisible(false)]
    public delegate void __VisualFileLog_CLass_TogglingLogToFileEventHandler([MarshalAs(UnmanagedType.BStr)] ref string file_path);
    
    [ComVisible(false)]
    public delegate void __VisualLog_Class_RequestingSavePositionEventHandler(int form_state, int form_left, int form_top, int border_style, int form_width, int form_height);
    
    [ComVisible(false)]
    public delegate void __VisualLog_Class_TogglingLogToFileEventHandler([MarshalAs(UnmanagedType.BStr)] ref string file_path);
}
