namespace GalmeVik.Common
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// The ApplicationErrorsInterface interface.
    /// </summary>
    [Guid("986A26C5-998B-4950-B841-7CB008575767")]
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ApplicationErrorsInterface
    {
        /// <summary>
        /// Gets or sets a value indicating whether IsDirty.
        /// </summary>
        bool IsDirty { [return: MarshalAs(UnmanagedType.VariantBool)] get; [param: MarshalAs(UnmanagedType.VariantBool)] set; }

        /// <summary>
        /// Gets the OutOfMemoryErrors.
        /// </summary>
        OICounter OutOfMemoryErrors { get; }

        /// <summary>
        /// Gets the WriteFileErrors.
        /// </summary>
        OICounter WriteFileErrors { get; }

        /// <summary>
        /// Gets the UnrecoverableErrors.
        /// </summary>
        OICounter UnrecoverableErrors { get; }

        /// <summary>
        /// The Reset.
        /// </summary>
        void Reset();
    }
}
