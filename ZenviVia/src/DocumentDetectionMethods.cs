/*
 * Lists how documents are split from a page stream, numbered 0 to 4, with DetectionMethod_None as
 * zero.
 */
namespace ZenviVia
{
    using System;
    using System.Runtime.InteropServices;

    [Guid("E502A5B9-7F0B-403F-99EE-10B7DD21050B")]
    public enum DocumentDetectionMethods
    {
        DetectionMethod_None,
        DetectionMethod_SeparatorPages,
        DetectionMethod_FixedPageCount,
        DetectionMethod_BarcodeDetection,
        DetectionMethod_FormsRecognition
    }
}
