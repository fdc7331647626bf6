/*
 * Gives C# code a COM interface, creatable through CReceiptWarningFormClass, that adds
 * IObjectSafety to _CReceiptWarningForm.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace DRAVOLIN
{
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("C83F0B87-D517-11D5-A70C-00B0D029A7D3")]
    [CompilerGenerated()]
    [CoClass(typeof(CReceiptWarningFormClass))]
    public interface CReceiptWarningForm : _CReceiptWarningForm, IObjectSafety
    {
    }
}
