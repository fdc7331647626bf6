/*
 * Extends PriraTor's ILogging for plugins with a per-plugin Initialise, a settable array of user
 * error messages and a call that returns a formatted message string.
 */
using System;
using System.Runtime.InteropServices;
using System.Data.OleDb;
using PriraTor;
using GalmeVik.Interop;
using Microsoft.Win32;

namespace GalmeVik.Plugins
{
	[Guid("A0754A41-B66F-4EC3-A1B1-7DE1220673E0")]
	[ComVisible(true)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface PluginLoggerInterface : PriraTor.Interfaces.ILogging
	{
		void Initialise(string plugin_name);
		string[] UserErrorMessages { get; set; }
		/// <summary>
		/// Default values are compiled into each C# caller, so omitting both arguments passes a
		/// single-space delimiter and clear_messages true; changing the defaults here leaves
		/// callers that are already built unchanged.
		/// </summary>
		string GetFormattedMessage(string delimiter = " ", [MarshalAs(UnmanagedType.VariantBool)] bool clear_messages = true);
	}
}
