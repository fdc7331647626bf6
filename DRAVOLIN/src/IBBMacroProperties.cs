/*
 * Declares a COM dual interface that answers per-macro questions keyed by macro name: a
 * description, an image file path and a set of supported meta objects. Every member takes the name
 * as a BSTR and only reads.
 */
#pragma warning disable 1591

namespace DRAVOLIN
{

	[global::System.Runtime.InteropServices.GuidAttribute("03B6C749-B446-4CDE-853A-79E040674D72")]
	[global::System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4288)))]
	[global::System.Runtime.InteropServices.ComImportAttribute()]
	public interface IBBMacroProperties
	{
		
		/// <summary>
		/// C# allows parameterized properties only as indexers, so Description becomes
		/// this[string], and IndexerName keeps its COM name. The macro name goes in as a BSTR, and
		/// the description comes back as a managed string.
		/// </summary>
		[System.Runtime.CompilerServices.IndexerName("Description")]
		[global::System.Runtime.InteropServices.DispIdAttribute(1610809345)]
		string this[[global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string sMacroName]
		{
			[global::System.Runtime.InteropServices.DispIdAttribute(1610809345)]
			[return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
		}

		/// <summary>
		/// The image path property takes a parameter, so it is declared as a get_ method that
		/// callers invoke directly. The path arrives as a managed string.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(1610809346)]
		[return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		string get_ImageFilePath([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string sMacroName);
		
		
		/// <summary>
		/// The result is a VARIANT typed as object. If the native side puts a SAFEARRAY in it, it
		/// arrives as a managed Array, so check the runtime type before casting.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(1610809347)]
		[return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		object get_SupportedMetaObjects([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string sMacroName);
	}
}
#pragma warning restore 1591
