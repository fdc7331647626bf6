/*
 * COM-visible enum with values 1 and 2, so the default value 0 matches neither member.
 */
using System;
using System.Runtime.InteropServices;

namespace DRAVOLIN
{
    [Guid("7CB6DF3C-F25F-45E3-AC94-5719734F2118")]
    public enum ContactAttribProcType
    {
        cap_FindAllValidAttribs = 1,
        cap_FindExactMatch = 2
    }
}
