/*
 * Declares a COM class identified by its GUID, so creating it with new makes the runtime create
 * the COM object. Validate is forwarded to that object under its DispId.
 */
namespace DRAVOLIN
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("EFE45247-4B9B-11D4-80B5-00B0D0119B1C"), ClassInterface(ClassInterfaceType.None)]
    public class IBBAdjustmentClass : _IBBAdjustment, IBBAdjustment
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6002000a)]
        public virtual extern void Validate();
    }
}
