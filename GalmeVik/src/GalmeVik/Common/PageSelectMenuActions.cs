/*
 * COM-visible enum of page selection and tagging actions. Values start at zero and run in
 * declaration order, so adding a member mid-list renumbers those after it for COM callers.
 */
using System;
using System.Runtime.InteropServices;

namespace GalmeVik.Common
{
    [Guid("5F8FAF25-F14B-4D1E-A62C-53B66D4F72EC")]
    [ComVisible(true)]
    public enum PageSelectMenuActions
    {
        SelectToPageNumber = 0,
        SelectAllPages,
        UnselectAllPages,
        ToggleTagPage,
        ToggleTagToPage,
        TagEveryAlternatePage,
        UntagAllPages,
        CopyTagPagesBefore,
        CopyTagPagesAfter
    }
}
