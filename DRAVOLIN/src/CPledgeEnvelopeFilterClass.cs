/*
 * Wraps a COM class that exposes one property, CampaignIDs, as an IBBStandardCollection. The
 * runtime forwards every extern call here to the COM object.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace DRAVOLIN
{
	[ComImport, Guid("932E739C-1D58-4CB8-B607-B7D89B29B778"), ClassInterface(ClassInterfaceType.None)]
	public class CPledgeEnvelopeFilterClass : _CPledgeEnvelopeFilter, CPledgeEnvelopeFilter, IPledgeEnvelopeFilter2
	{
		[DispId(1745027076), MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IBBStandardCollection get_CampaignIDs();

		/// <summary>
		/// The setter has the same DispId as the getter, so COM treats the pair as one property.
		/// The collection is passed by reference and marshaled both ways.
		/// </summary>
		[DispId(1745027076), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void set_CampaignIDs([In][Out][MarshalAs(UnmanagedType.Interface)] ref IBBStandardCollection __MIDL_4766);
	}
}
