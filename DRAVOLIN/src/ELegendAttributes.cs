/*
 * Four attribute codes, 1 through 4: color, bold, italic and suffix.
 */
using System;
using System.Runtime.InteropServices;

namespace DRAVOLIN
{
	[Guid("365B9C67-78B3-11D2-BD05-00E0290E133D")]
	public enum ELegendAttributes
	{
		attribColor=1,
		attribBold=2,
		attribItalic=3,
		attribSuffix=4,
	}
}
