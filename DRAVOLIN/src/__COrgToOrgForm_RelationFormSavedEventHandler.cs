/*
 * Void delegate with no parameters, hidden from COM by ComVisible(false).
 */
using DRAVOLIN;
using System.Runtime.InteropServices;

namespace DRAVOLIN
{
    [ComVisible(false)]
    public delegate void __COrgToOrgForm_RelationFormSavedEventHandler();
}
