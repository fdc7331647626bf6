/*
 * COM contract, exposed as IUnknown, for a set of prototype feature switches, each a VARIANT_BOOL
 * property except the MergeConfigPath string.
 */
using System;
using System.Runtime.InteropServices;

namespace GalmeVik.Common
{
    [Guid("658E19DD-D820-4A8C-BCE7-6CE5948D2EC9")]
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    // ReSharper disable once InconsistentNaming
    public interface PrototypeContextInterface
    {
        /// <summary>
        /// Read-only, unlike the other flags, so COM callers can only query it.
        /// </summary>
        bool AnyEnabled { [return: MarshalAs(UnmanagedType.VariantBool)] get; }
        /// <summary>
        /// These attributes marshal the bool as VARIANT_BOOL, where true is -1 (0xFFFF), the form
        /// COM automation clients expect.
        /// </summary>
        bool CascadeTest { [return: MarshalAs(UnmanagedType.VariantBool)] get; [param: MarshalAs(UnmanagedType.VariantBool)] set; }
        bool Client { [return: MarshalAs(UnmanagedType.VariantBool)] get; [param: MarshalAs(UnmanagedType.VariantBool)] set; }
        bool Connectors { [return: MarshalAs(UnmanagedType.VariantBool)] get; [param: MarshalAs(UnmanagedType.VariantBool)] set; }
        bool JobButtonsAppend { [return: MarshalAs(UnmanagedType.VariantBool)] get; [param: MarshalAs(UnmanagedType.VariantBool)] set; }
        bool MergeConfig { [return: MarshalAs(UnmanagedType.VariantBool)] get; [param: MarshalAs(UnmanagedType.VariantBool)] set; }
        /// <summary>
        /// The only non-boolean member; it is marshalled by the default string rules.
        /// </summary>
        string MergeConfigPath { get; set; }
        bool HideProgressDialogs { [return: MarshalAs(UnmanagedType.VariantBool)] get; [param: MarshalAs(UnmanagedType.VariantBool)] set; }
    }
}
