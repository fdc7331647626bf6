/*
 * Declares address types as an embeddable COM enum, matched to its type library counterpart
 * through TypeIdentifier type equivalence.
 */
using System;
using System.Runtime.InteropServices;

namespace TRIMSDK
{
	[Guid("8A354504-6BCB-11D3-B273-00A0C9FC3DC0"), TypeLibType(4160), TypeIdentifier("8a354540-6bcb-11d3-b273-00a0c9fc3dc0", "TRIMSDK.atAddressTypes")]
	public enum atAddressTypes
	{
		/// <summary>
		/// Values are implicit and run from 0 for atStreet to 6 for atCustom5, so their order must
		/// stay as declared.
		/// </summary>
		atStreet,
		atPostal,
		atCustom1,
		atCustom2,
		atCustom3,
		atCustom4,
		atCustom5
	}
}
