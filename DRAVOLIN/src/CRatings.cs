/*
 * Joins _CRatings with IBBUIConfirmed, IBBUICollection and IEnumerable, so a foreach loop works on
 * it, and new CRatings() creates CRatingsClass.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Collections;

namespace DRAVOLIN
{
    [CoClass(typeof(CRatingsClass))]
    [Guid("C57DCA69-76C6-11D3-BE3C-00E0290E133D")]
    [CompilerGenerated()]
    [ComImport()]
    public interface CRatings : _CRatings, IBBUIConfirmed, IBBUICollection, IEnumerable
    {
    }
}
