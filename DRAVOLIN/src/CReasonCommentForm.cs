/*
 * Gives C# code a COM interface that can be written as new CReasonCommentForm() and then creates
 * CReasonCommentFormClass.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace DRAVOLIN
{
    [CoClass(typeof(CReasonCommentFormClass))]
    [Guid("24D45054-4D16-11D4-80B5-00B0D0119B1C")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [CompilerGenerated()]
    [ComImport()]
    public interface CReasonCommentForm : _CReasonCommentForm
    {
    }
}
