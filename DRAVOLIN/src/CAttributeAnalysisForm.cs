/*
 * Gives C# code a COM interface that, through its CoClass attribute, can be written as new
 * CAttributeAnalysisForm() and then creates a CAttributeAnalysisFormClass instance.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace DRAVOLIN
{
    [CoClass(typeof(CAttributeAnalysisFormClass))]
    [Guid("B030A1C9-31BC-483E-8B6A-046DD96FD243")]
    [CompilerGenerated()]
    [ComImport()]
    public interface CAttributeAnalysisForm : _CAttributeAnalysisForm
    {
    }
}
