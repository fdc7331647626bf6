// Written from its callers (ChooseTerms_Form): the wait and default cursor of a form, as extension methods
// over the shared FormCode helpers.
using System.Windows.Forms;
using PriraTor.Plugins.Common;

namespace SharePoint2013Plugin.Forms
{
    internal static class FormExtensions
    {
        internal static void SetWaitCursor(this Control control)
        {
            FormCode.SetWaitCursor(control);
        }

        internal static void SetDefaultCursor(this Control control)
        {
            FormCode.SetDefaultCursor(control);
        }
    }
}
