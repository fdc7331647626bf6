/*
 * Declares access control settings as an embeddable COM enum, matched to its type library
 * counterpart through TypeIdentifier type equivalence.
 */
using System;
using System.Runtime.InteropServices;

namespace TRIMSDK
{
	[Guid("8A354764-6BCB-11D3-B273-00A0C9FC3DC0"), TypeLibType(4160), TypeIdentifier("8a354540-6bcb-11d3-b273-00a0c9fc3dc0", "TRIMSDK.asAccessControlSettings")]
	public enum asAccessControlSettings
	{
		/// <summary>
		/// Values are implicit, so asPublic is 0, asInherited 1 and asPrivate 2, and reordering
		/// them changes the integers sent across COM.
		/// </summary>
		asPublic,
		asInherited,
		asPrivate
	}
}
