/*
 * Declares the managed view of a COM logger and the severity codes passed to it, letting .NET code
 * call the COM object.
 */
#pragma warning disable 1591

namespace CydaRix
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    
    
      /// <summary>
      /// The values must stay exactly as the COM library defines them.
      /// </summary>
      [Guid("9B794A4E-B531-4EC9-92B2-011A248097DA")]
      public enum MessageSeverity
      {
        
        TodoItem = -1,
        
        ErrorSevere = 1,
        
        WarnSevere = 2,
        
        WarnNormal = 4,
        
        InfoNormal = 8,
        
        InfoDetail = 16,
    }
    
    [ComImport()]
    [Guid("5CA33FEF-ECC4-4E8C-A5EA-C1476F919CC9")]

    public interface _ILogger
    {

        [DispId(1610809345)]
        bool LogMessage([In, MarshalAs(UnmanagedType.BStr)] string message_text, [In]  MessageSeverity severity_level, [In]  DateTime message_time);

        [DispId(1745027072)]
        MessageSeverity get_MaxSeverityLevel();

        /// <summary>
        /// Shares its DispId with the getter above, as the put half of one COM property.
        /// </summary>
        [DispId(1745027072)]
        void set_MaxSeverityLevel([In, Out] ref MessageSeverity value);
    }
}

#pragma warning restore 1591
