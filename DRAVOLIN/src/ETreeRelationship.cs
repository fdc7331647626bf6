/*
 * Starts at 0, so default(ETreeRelationship) is eTreeRel_First. The TypeLibType FHidden flag hides
 * the whole enum from type-library browsers.
 */
namespace DRAVOLIN
{
	using System;
	using System.Runtime.InteropServices;

	/// <summary>
	/// Enum ETreeRelationship
	/// </summary>
	[Guid("9AE174E1-66CA-11D3-909A-00C04F6489AF")]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	public enum ETreeRelationship
	{
		eTreeRel_First = 0,
		eTreeRel_Last = 1,
		eTreeRel_Next = 2,
		eTreeRel_Previous = 3,
		eTreeRel_Child = 4,
	};
}
