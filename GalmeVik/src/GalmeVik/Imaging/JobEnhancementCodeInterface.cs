/*
 * Declares the COM interface for image clean-up on an image held in memory. Every method takes the
 * image handle by reference, so an implementation may hand back a different handle than it was
 * given. All methods but GetRotationUsingOCR report success as a VARIANT_BOOL. Deskew,
 * AutoBinarise, AutoNegate and GetRotationUsingOCR also return extra results through ref
 * parameters. As an IUnknown-based interface, its declaration order sets the vtable slots.
 */
namespace GalmeVik.Imaging
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// COM contract of JobEnhancementCode: the image clean-up operations on an image handle held in
    /// memory. Initialise is not part of it.
    /// </summary>
    [ComVisible(true)]
    [Guid("D56694AB-DD09-4CB9-BA36-42183C5FC7F7")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface JobEnhancementCodeInterface
    {
        [return: MarshalAs(UnmanagedType.VariantBool)]
        bool Despeckle(ref IntPtr image_handle, int despeckle_width, int despeckle_height);

        [return: MarshalAs(UnmanagedType.VariantBool)]
        bool Median(ref IntPtr image_handle);

        /// <summary>
        /// rotate_angle and deskew_confidence are ref parameters, so the caller gets the measured
        /// angle and its confidence back alongside the success flag.
        /// </summary>
        [return: MarshalAs(UnmanagedType.VariantBool)]
        bool Deskew(ref IntPtr image_handle, ref double rotate_angle, ref int deskew_confidence);

        /// <summary>
        /// image_was_modified is a ref VARIANT_BOOL, so the callee can tell the caller whether the
        /// image changed, separately from whether the call succeeded.
        /// </summary>
        [return: MarshalAs(UnmanagedType.VariantBool)]
        bool AutoBinarise(ref IntPtr image_handle, int binarise_threshold, [MarshalAs(UnmanagedType.VariantBool)] ref bool image_was_modified);

        [return: MarshalAs(UnmanagedType.VariantBool)]
        bool AutoNegate(ref IntPtr image_handle, double black_threshold_percentage, [MarshalAs(UnmanagedType.VariantBool)] ref bool image_was_modified);

        [return: MarshalAs(UnmanagedType.VariantBool)]
        bool Binarise(ref IntPtr image_handle);

        [return: MarshalAs(UnmanagedType.VariantBool)]
        bool Brightness(ref IntPtr image_handle, int intensity_value);

        [return: MarshalAs(UnmanagedType.VariantBool)]
        bool Mirror(ref IntPtr image_handle);

        [return: MarshalAs(UnmanagedType.VariantBool)]
        bool Negate(ref IntPtr image_handle);

        /// <summary>
        /// Unlike the other members, this returns an int rather than a VARIANT_BOOL; the confidence
        /// comes back through rotate_confidence.
        /// </summary>
        int GetRotationUsingOCR(ref IntPtr image_handle, [MarshalAs(UnmanagedType.VariantBool)] bool auto_invert, ref int rotate_confidence);
    }
}
