/*
 * Gives C# code a COM interface, creatable through CReceiptHistoryFormClass, that adds
 * IObjectSafety to _CReceiptHistoryForm.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace DRAVOLIN
{
    [ComImport()]
    [CompilerGenerated()]
    [Guid("C83F0B82-D517-11D5-A70C-00B0D029A7D3")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [CoClass(typeof(CReceiptHistoryFormClass))]
    public interface CReceiptHistoryForm : _CReceiptHistoryForm, IObjectSafety
    {
    }
}
