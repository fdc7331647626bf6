/*
 * Declares the COM dual interface of a letter search form. Init takes a session context and a
 * document collection, both by in-out reference so the form side may replace either. ShowForm can
 * be modal and centred on another form. Vtable slots follow declaration order.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace DRAVOLIN
{
    [ComImport]
    [Guid("139BEDFF-88EB-4A49-BD2E-BA6400DC4AE5")]
    [TypeLibType((short)4304)]
    public interface _CLetterSearchForm
    {
        [DispId(1610809347)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Init([In][Out][MarshalAs(UnmanagedType.Interface)] ref IBBSessionContext oSC, [In][Out][MarshalAs(UnmanagedType.Interface)] ref IBBUICollection oDocuments);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809348)]
        void ShowForm([Optional][DefaultParameterValue(false)][In] bool bModal, [Optional][In][Out][MarshalAs(UnmanagedType.IDispatch)] ref object oFormToCenterOn);
        [DispId(1610809349)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void CloseDown();
    }
}
