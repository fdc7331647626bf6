/*
 * Lists progress-dialog clip options numbered 0 to 4, with nrClipCount equal to four.
 */
using System.Runtime.CompilerServices;

namespace LanbeTor
{
	public enum ProgressDlgClip
	{
		nrNoClip,
		nrCopyClip,
		nrRecycleClip,
		nrDeleteClip,
		nrClipCount
	}
}
