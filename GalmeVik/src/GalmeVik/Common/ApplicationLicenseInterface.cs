namespace GalmeVik.Common
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// The ApplicationLicenseInterface interface.
    /// </summary>
    [Guid("24C3F3D3-6156-4F30-9139-D4FC5BBFAB33")]
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ApplicationLicenseInterface
    {
        /// <summary>
        /// Gets a value indicating whether IsBarcodePrinting.
        /// </summary>
        bool IsBarcodePrinting { [return: MarshalAs(UnmanagedType.VariantBool)] get; }

        /// <summary>
        /// Gets a value indicating whether IsLite.
        /// </summary>
        bool IsLite { [return: MarshalAs(UnmanagedType.VariantBool)] get; }

        /// <summary>
        /// Gets a value indicating whether IsPro.
        /// </summary>
        bool IsPro { [return: MarshalAs(UnmanagedType.VariantBool)] get; }

        /// <summary>
        /// Gets a value indicating whether IsConcurrent.
        /// </summary>
        bool IsConcurrent { [return: MarshalAs(UnmanagedType.VariantBool)] get; }

        /// <summary>
        /// Gets a value indicating whether IsValid.
        /// </summary>
        bool IsValid { [return: MarshalAs(UnmanagedType.VariantBool)] get; }

        /// <summary>
        /// Gets a value indicating whether LicensedForAdvancedOcr.
        /// </summary>
        bool LicensedForAdvancedOcr { [return: MarshalAs(UnmanagedType.VariantBool)] get; }

        /// <summary>
        /// Gets a value indicating whether LicensedForAudit.
        /// </summary>
        bool LicensedForAudit { [return: MarshalAs(UnmanagedType.VariantBool)] get; }

        /// <summary>
        /// Gets a value indicating whether LicensedForBarcodePrinting.
        /// </summary>
        bool LicensedForBarcodePrinting { [return: MarshalAs(UnmanagedType.VariantBool)] get; }

        /// <summary>
        /// Gets a value indicating whether LicensedForBcr.
        /// </summary>
        bool LicensedForBcr { [return: MarshalAs(UnmanagedType.VariantBool)] get; }

        /// <summary>
        /// Gets a value indicating whether LicensedForEdrms.
        /// </summary>
        bool LicensedForEdrms { [return: MarshalAs(UnmanagedType.VariantBool)] get; }

        /// <summary>
        /// Gets a value indicating whether LicensedForGrids.
        /// </summary>
        bool LicensedForGrids { [return: MarshalAs(UnmanagedType.VariantBool)] get; }

        /// <summary>
        /// Gets a value indicating whether LicensedForKfi.
        /// </summary>
        bool LicensedForKfi { [return: MarshalAs(UnmanagedType.VariantBool)] get; }

        /// <summary>
        /// Gets a value indicating whether LicensedForRouting.
        /// </summary>
        bool LicensedForRouting { [return: MarshalAs(UnmanagedType.VariantBool)] get; }

        /// <summary>
        /// Gets a value indicating whether LicensedForUpload.
        /// </summary>
        bool LicensedForUpload { [return: MarshalAs(UnmanagedType.VariantBool)] get; }
    }

}
