/*
 * Gives C# code a COM interface that can be written as new CBreakageAnalysisForm() and then
 * creates CBreakageAnalysisFormClass.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace DRAVOLIN
{
    [CoClass(typeof(CBreakageAnalysisFormClass))]
    [Guid("A254AE22-A29A-4E65-8497-0A9669B17FEE")]
    [CompilerGenerated()]
    [ComImport()]
    public interface CBreakageAnalysisForm : _CBreakageAnalysisForm
    {
    }
}
