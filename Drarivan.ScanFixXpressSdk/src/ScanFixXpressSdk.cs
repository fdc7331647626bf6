using System;

namespace Drarivan.ScanFixXpressSdk
{
    /// <summary>Specifies the direction of enhancements.</summary>
    /// <remarks>
    /// Regardless of what bits are set spcified by this enum, when an operation is performed
    /// that adds pixels to the image, the number of added pixels is based on the angle and is
    /// sufficient to keep the content of the source image from being cropped out.  Enhancements
    /// performed to directions that were not specified are considered zero pixel changes and
    /// those directions do not count towards the total number of added pixels.
    /// </remarks>
    [Flags]
    public enum EnhancementDirections
    {
        /// <summary>
        /// Because of [Flags], directions combine with |; for example Left | Up is 0x0005. A value
        /// of 0 means no direction is set.
        /// </summary>
        Left = 0x0001,
        Right = 0x0002,
        Up = 0x0004,
        /// <summary>
        /// Written as 0x008 rather than 0x0008, but the value is still 8, its own bit. Every member
        /// must stay a distinct single bit so that combined values can be split apart again.
        /// </summary>
        Down = 0x008,
        /// <summary>
        /// Evaluates to 0x000F. A new direction bit would not be part of All unless it is added to
        /// this expression.
        /// </summary>
        All = Left | Right | Up | Down
    };

    #region ScanFixXpress Enhancements Enum

    /// <summary>
    /// This enumeration list the different enhancements.  Most of the enhancements 
    /// listed in the is list are not implemented in this version
    /// </summary>
    internal enum SF_Enhancements
    {
        AutoBinarize = 0,
        Binarize = 1,
        CorrectInverseText = 2,
        CorrectNegativePage = 3,
        Deskew = 4,
        Despeckle = 5,
        DetectBlankPage = 6,
        DetectBlankRectangle = 7,
        Dilate = 8,
        Erode = 9,
        Flip = 10,
        GetRectangle = 11,
        Miror = 12,
        Negate = 13,
        /// <summary>
        /// No member has the value 14. Each value is given explicitly, so adding or removing a
        /// member does not renumber the others.
        /// </summary>
        RemoveBlobs = 15,
        RemoveBorder = 16,
        RemoveCombs = 17,
        RemoveDotShading = 18,
        RemoveLines = 19,
        Rescale = 20,
        Rotate = 21,
        Shear = 22,
        SmoothObjects = 23,
        SmoothZoom = 24,
        RegisterImage = 25,
        ImageDetergent = 26,
        DetectColor = 27,
        ColorDrop = 28,
        VirtualBulb = 29,
        AdjustContrast = 30,
        Filter = 31,
        AutoRotate = 32,
        AutoCorrectInverseText = 33,
        AutoAdjustContrast = 34,
        AutoRemoveHolePunch = 35,
        AutoDespeckle = 36,
        AutoSmoothBackground = 37,
    }

    #endregion

    #region Filter definition enum

    internal enum SF_FilterType
    {
        // Canned displacement kernel
        Gaussian = 1,
        /// <summary>
        /// Gets 2 implicitly. Median through User continue at 3 to 9 (Average is 8, User is 9), so
        /// inserting a member anywhere in this run shifts every value after it.
        /// </summary>
        Unsharp,

        // canned rank kernel
        Median,
        Dilate,
        Erode,
        Open,
        Close,

        // canned linear kernel
        Average,

        // user defined kernels
        User,

        // some more canned kernels
        Gaussian3x3 = 17,
        /// <summary>
        /// Numbering restarts at 17 and continues implicitly, so Gaussian5x5 is 18 and SobelH3x3 is
        /// 23. Values 10 to 16 are unassigned.
        /// </summary>
        Gaussian5x5,
        Laplacian3x3,
        PrewittV3x3,
        PrewittH3x3,
        SobelV3x3,
        SobelH3x3
    }

    #endregion

    #region Automatic Mode Process enum

    /// <summary> 
    /// specifies the method used to determine auto colordrop color settings
    /// Auto3Color : colordrop colors set to RGB different lightest/darkest colors/ auto threshold setting is used.
    /// Auto8Color : colordrop colors set to RGB binary CMY/ RGB binary threshold=unchanged settings
    /// ColorCount : colordrop colors set to RGB binary DIC / CMY binary threshold settings
    /// </summary>
    public enum AutomaticMode
    {
        /// <summary>
        /// The values are implicit (0, 1, 2), so reordering these members changes the number each
        /// one stands for.
        /// </summary>
        Auto3Color,
        Auto8Color,
        ColorCount
    }

    #endregion

    #region BinarizeBlur enum


    /// <summary>
    /// BinarizeBlur : Specifies the blur used when distributing the error during the thresholding routine. 
    /// <para>GaussianBlur : Final thresholded image looks more like the original grayscale image.</para>
    /// <para>SmartBlur : Should give the best thresholded image, which is a combination of the best of both gaussian and smart.</para> 
    /// <para>NoBlur : Sometimes the best option for scanned colored ID's.</para> 
    /// </summary>
    public enum BinarizeBlur
    {
        /// <summary>
        /// NoBlur is 0, so it is the value of any BinarizeBlur field that has not been assigned.
        /// </summary>
        NoBlur,
        GaussianBlur,
        SmartBlur
    }

    #endregion

    #region BrightnessContrast Enums

    /// <summary>
    /// Specifies the brightness and contrast adjustment applied to the image.  
    /// <para>NoFix indicates no enhancements were performed to adjust the brightness or contrast values, nor will any be performed when a Job is run.</para> 
    /// <para>Automatic indicates the brightness and contrast are adjusted automatically based on the image contents when a Job is run.</para> 
    /// <para>ForceAdaptive forces an adaptive brightness and contrast adjustment when this enhancment is run.</para> 
    /// <para>ForceGlobal forces a global brightness and contrast adjustment when this enhancement is run.</para>
    /// </summary>
    public enum BrightnessContrastAdjustment
    {
        /// <summary>
        /// NoFix is 0, so an unassigned adjustment field means no brightness or contrast change.
        /// </summary>
        NoFix,
        Automatic,
        ForceAdaptive,
        ForceGlobal
    }

    /// <summary>
    /// Specifies a recommendation for brightness and contrast corrections after a call to 
    /// ScanFixXpress.Fix.
    /// </summary>
    public enum BrightnessContrastSuggestion
    {
        /// <summary> brightness and contrast not recognized as poor.</summary>
        Ok,

        /// <summary> The brightness and contrast will benefit from correction.</summary>
        Bad,

        /// <summary> ScanFixXpress suggests adaptive brightness and contrast correction. </summary>
        Adaptive,

        /// <summary> ScanFixXpress suggests global brightness and contrast correction. </summary>
        Global
    }

    #endregion

    #region ColorFindings Enum

    /// <summary>
    /// Specifies findings related to color identification in the Fix method.
    /// </summary>
    public enum ColorFindings
    {
        /// <summary>
        /// Numbering starts at 1, so default(ColorFindings), which is 0, matches no named finding.
        /// </summary>
        Unsaturated = 1,

        NoItems = 2,

        FewItems = 3,

        SmallItems = 4,

        Saturated = 5,

        FoundItems = 6,

        PaperColorIgnored = 7
    }

    #endregion

    /// <summary> Specifies the mode of the errors that ScanFixXpress passes back to the 
    /// application.</summary>
    public enum ErrorLevel
    {
        /// <summary>Use this mode for applications targeted at production deployment.  A minimal
        /// set of exception information will be returned by the SDK during a method failure.</summary>
        Production,

        /// <summary>Use this mode when building an application.  This will provide information about 
        /// which methods failed, which arguments were wrong, and brief descriptions as to why a method failed. </summary>
        Development,

        /// <summary>Setting this mode will give the application as much debug information
        /// as possible.</summary>
        Detailed
    }

    #region BaseTrack Structure

    /// <summary>
    /// A C# struct is laid out sequentially by default, so the declaration order gives a 4-byte
    /// layout of blue, green, red, then reserved. Reordering these fields changes how each byte is
    /// read when this type is mapped onto raw colour-table data.
    /// </summary>
    internal struct RGBQUAD
    {
        public byte rgbBlue;
        public byte rgbGreen;
        public byte rgbRed;
        public byte rgbReserved;
    }
    #endregion

    /// <summary> The choice the application makes to evaluate the SDK. </summary>
    public enum EvaluationChoice
    {
        /// <summary> use the evaluation dialog shipped with the SDK. </summary>
        TrialDialog,

        /// <summary> use a timeout instead of the evaluation dialog. </summary>
        Timeout,

        /// <summary> don't reset a watermark in the middle of a Job. </summary>
        Watermark
    }

    /// <summary> The Direction of the filters that will be applied. </summary>
    public enum FilterDirection
    {
        /// <summary> The Filter will be applied Horizontal. </summary>
        Horizontal,

        /// <summary> The Filter will be applied Vertical. </summary>
        Vertical
    }

}
