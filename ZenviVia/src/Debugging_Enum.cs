/*
 * Enumerates logging targets, numbered 0 to 4 implicitly; LogToScreenAndFile is 3, the integer OR
 * of LogToScreen and LogToFile.
 */
namespace ZenviVia
{
    using System;
    using System.Runtime.InteropServices;

    [Guid("1A129D07-40C1-4EA2-83A8-0F67B733599A")]
    public enum Debugging_Enum
    {
        LogNone,
        LogToScreen,
        LogToFile,
        LogToScreenAndFile,
        LogApplicationDefaults
    }
}
