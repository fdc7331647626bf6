/*
 * Declares an imported COM interface, identified by its GUID, through which managed code reads or
 * sets a boolean flag and asks for a folder path chosen by a CSIDL_VALUES value.
 */
namespace ZenviVia {
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.GuidAttribute("52979318-1CE6-4136-9886-4C9637010EF7")]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4304)))]
    public interface _SystemFolders_Class {
        
        /// <summary>
        /// Member order matters here: a ComImport interface without an InterfaceType attribute is
        /// treated as dual, so calls go through vtable slots in declaration order.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1745027076)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        bool ReturnNonExistantPaths { get; set; }

        /// <summary>
        /// The returned BSTR is marshaled into a managed string, and the enum argument is passed in
        /// only.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809349)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        string GetSpecialFolderPath([global::System.Runtime.InteropServices.InAttribute()] CSIDL_VALUES system_folder);
    }
}
