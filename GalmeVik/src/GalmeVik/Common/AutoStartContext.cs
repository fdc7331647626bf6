/*
 * Carries the settings for an automatic start through COM: an action, job, upload, index path and
 * route names, and a job button index.
 */
using System;
using System.Runtime.InteropServices;

namespace GalmeVik.Common
{
	[Guid("8BA41C0A-E8B2-48B8-80F6-1F1CE071341C")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComVisible(true)]
	public class AutoStartContext : AutoStartContextInterface
	{
		public AutoStartActions Action { get; set; }
		public string JobName { get; set; }= "";
		public string UploadName { get; set; } = "";
		public string UploadIndexPath { get; set; } = "";
		public string RouteName { get; set; } = "";
		/// <summary>
		/// Starts at -1 rather than 0, unlike the empty-string defaults above.
		/// </summary>
		public int JobButtonIndex { get; set; } = -1;
	}
}
