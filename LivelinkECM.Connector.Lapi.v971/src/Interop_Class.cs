/*
 * Copies .NET strings to unmanaged ANSI memory for native calls; each pointer from GetCharPtr must
 * be released through FreeCharPtr.
 */
using System;
using System.Runtime.InteropServices;

public class Interop_Class
{
        public static unsafe sbyte* GetCharPtr(string @string)
        {
            return (sbyte*)(void*)Marshal.StringToHGlobalAnsi(@string);
        }

        public static unsafe void FreeCharPtr(sbyte* @string)
        {
            nint t = new IntPtr((void*)@string);
            Marshal.FreeHGlobal(t);
        }
}
