// ICR counterpart of Drarivan.SmartZoneOCRSdk/src/SmartZoneOCRSdk/Segmentation.cs (the ICR SDK's own file is not in this folder; the two SDKs share this class).
using System;
using System.ComponentModel;

namespace Drarivan.SmartZoneICRSdk
{
    /// <summary>
    /// Class Segmentation holds the values for the various parameters that the segmentation phase of OCR utilizes.
    /// </summary>
    public class Segmentation
    {
        /// <summary>
        /// Constructor. Assigns the default values to the parameters.
        /// </summary>
        public Segmentation()
        {
            // Starts modified so the first non-forced write still sends every default to the
            // engine.
            m_Modified = true;
            m_SplitOverlappingChars = true;
            m_SplitMergedChars = true;
            m_DetectSpaces = true;
            m_MultipleTextLines = true;
            m_MaximumBlobSize = 0;
            // The constructor assigns the field directly, so the default is also the lowest
            // accepted value, 8.
            m_MinimumTextLineHeight = MINMINNIMUMTEXTLINEHEIGHT; 
            m_CharacterBaseline = 0;
            m_CharacterAscenderHeight = 0;
        }

        /// <summary>
        /// Determines if SmartZone will try to split during the segmentation phase of OCR.
        /// </summary>
        /// <value>Bool. True by default.</value>
        public bool SplitOverlappingChars 
        {
            get
            {
                return m_SplitOverlappingChars;
            }
            set
            {
                // Only a real change sets the modified flag, so setting the same value does not
                // trigger a resend.
                if (m_SplitOverlappingChars != value)
                {
                    m_SplitOverlappingChars = value;
                    m_Modified = true;
                }
            }
        }

        /// <summary>
        /// Determines if SmartZone will try to split merged characters.
        /// </summary>
        /// <value>Bool. True by default.</value>
        public bool SplitMergedChars
        {
            get
            {
                return m_SplitMergedChars;
            }
            set
            {
                if (m_SplitMergedChars != value)
                {
                    m_SplitMergedChars = value;
                    m_Modified = true;
                }
            }
        }

        /// <summary>
        /// Determines if SmartZone attempts to recognize spaces within the text field.
        /// </summary>
        /// <value>Bool. True by default.</value>
        public bool DetectSpaces
        {
            get
            {
                return m_DetectSpaces;
            }
            set
            {
                if (m_DetectSpaces != value)
                {
                    m_DetectSpaces = value;
                    m_Modified = true;
                }
            }
        }

        /// <summary>
        /// Determines if SmartZone attempts to find multiple textlines within a text field.
        /// </summary>
        /// <value>Bool. True by default.</value>
        public bool MultipleTextLines
        {
            get
            {
                return m_MultipleTextLines;
            }
            set
            {
                if (m_MultipleTextLines != value)
                {
                    m_MultipleTextLines = value;
                    m_Modified = true;
                }
            }
        }

        /// <summary>
        /// Sets the maximum blob size when attempting to recognize characters in the segmentation phase.
        /// </summary>
        /// <value>Integer. Zero by default. Cannot be less than zero.</value>
        public int MaximumBlobSize
        {
            get
            {
                return m_MaximumBlobSize;
            }
            set
            {
                // Rejected before comparison, so an invalid value never changes the field or the
                // modified flag.
                if (value < 0)
                {
                    throw new ArgumentOutOfRangeException("MaximumBlobSize", "Cannot be Less than 0");
                }

                if (m_MaximumBlobSize != value)
                {
                    m_MaximumBlobSize = value;
                    m_Modified = true;
                }
            }
        }

        /// <summary>
        /// Sets the minimum text line height in the segmentation phase.
        /// </summary>
        /// <value>Integer. 8 by default. Cannot be less than 8.</value>
        public int MinimumTextLineHeight
        {
            get
            {
                return m_MinimumTextLineHeight;
            }
            set
            {
                // Values below 8, e.g. 7, throw, so the field can only be lowered to the constant
                // through the constructor or ReadParameters.
                if (value < MINMINNIMUMTEXTLINEHEIGHT)
                {
                    throw new ArgumentOutOfRangeException("MinimumTextLineHeight", "Cannot be less than " + MINMINNIMUMTEXTLINEHEIGHT);
                }

                if (m_MinimumTextLineHeight != value)
                {
                    m_MinimumTextLineHeight = value;
                    m_Modified = true;
                }
            }
        }

        /// <summary>
        /// Character baseline used in the segmentation phase.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        internal int CharacterBaseline
        {
            get
            {
                return m_CharacterBaseline;
            }
            set
            {
                if (m_CharacterBaseline != value)
                {
                    m_CharacterBaseline = value;
                    m_Modified = true;
                }
            }
        }

        /// <summary>
        /// Character ascender height used in the segmentation phase.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        internal int CharacterAscenderHeight
        {
            get
            {
                return m_CharacterAscenderHeight;
            }
            set
            {
                if (m_CharacterAscenderHeight != value)
                {
                    m_CharacterAscenderHeight = value;
                    m_Modified = true;
                }
            }
        }

        /// <summary>
        /// Method to communicate changes to the Segmentation component with SmartZone.
        /// </summary>
        /// <param name="smartZoneId">IntPtr of the smartZoneId</param>
        /// <param name="force">Forces writing of the segmentation parameters.</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void WriteParameters( IntPtr smartZoneId, bool force)
        {
            // Either all eight values are sent or none are; there is no per-field tracking.
            if (force || m_Modified)
            {
                int ret = 0;
                ret = WorkerImports.WorkerSetSegmentationDetectSpaces( smartZoneId, m_DetectSpaces);
                if (ret != 0)
                {
                    ErrorHandler.HandleError(ret);
                }
                ret = WorkerImports.WorkerSetSegmentationSplitOverlappingChars( smartZoneId, m_SplitOverlappingChars);
                if (ret != 0)
                {
                    ErrorHandler.HandleError(ret);
                }
                ret = WorkerImports.WorkerSetSegmentationSplitMergedChars( smartZoneId, m_SplitMergedChars);
                if (ret != 0)
                {
                    ErrorHandler.HandleError(ret);
                }
                ret = WorkerImports.WorkerSetSegmentationMultipleTextLines( smartZoneId, m_MultipleTextLines);
                if (ret != 0)
                {
                    ErrorHandler.HandleError(ret);
                }
                ret = WorkerImports.WorkerSetSegmentationMaximumBlobSize( smartZoneId, m_MaximumBlobSize);
                if (ret != 0)
                {
                    ErrorHandler.HandleError(ret);
                }
                ret = WorkerImports.WorkerSetSegmentationMinimumTextLineHeight( smartZoneId, m_MinimumTextLineHeight);
                if (ret != 0)
                {
                    ErrorHandler.HandleError(ret);
                }
                ret = WorkerImports.WorkerSetSegmentationCharacterBaseline( smartZoneId, m_CharacterBaseline);
                if (ret != 0)
                {
                    ErrorHandler.HandleError(ret);
                }
                ret = WorkerImports.WorkerSetSegmentationCharacterAscenderHeight( smartZoneId, m_CharacterAscenderHeight);
                if (ret != 0)
                {
                    ErrorHandler.HandleError(ret);
                }
                // Cleared only after every setter call; if HandleError throws partway, the flag
                // stays set so the next call resends everything.
                m_Modified = false;
            }
        }

        /// <summary>
        /// Method to read in changes to the Segmentation component from SmartZone.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ReadParameters( IntPtr smartZoneId)
        {
            int ret = 0;
            // Writes straight into the fields, bypassing the property range checks, so engine
            // values below 8 or below 0 can appear here.
            ret = WorkerImports.WorkerGetSegmentationDetectSpaces( smartZoneId, out m_DetectSpaces);
            if (ret != 0)
            {
                ErrorHandler.HandleError(ret);
            }
            ret = WorkerImports.WorkerGetSegmentationSplitOverlappingChars( smartZoneId, out m_SplitOverlappingChars);
            if (ret != 0)
            {
                ErrorHandler.HandleError(ret);
            }
            ret = WorkerImports.WorkerGetSegmentationSplitMergedChars( smartZoneId, out m_SplitMergedChars);
            if (ret != 0)
            {
                ErrorHandler.HandleError(ret);
            }
            ret = WorkerImports.WorkerGetSegmentationMultipleTextLines( smartZoneId, out m_MultipleTextLines);
            if (ret != 0)
            {
                ErrorHandler.HandleError(ret);
            }
            ret = WorkerImports.WorkerGetSegmentationMaximumBlobSize( smartZoneId, out m_MaximumBlobSize);
            if (ret != 0)
            {
                ErrorHandler.HandleError(ret);
            }
            ret = WorkerImports.WorkerGetSegmentationMinimumTextLineHeight( smartZoneId, out m_MinimumTextLineHeight);
            if (ret != 0)
            {
                ErrorHandler.HandleError(ret);
            }
            ret = WorkerImports.WorkerGetSegmentationCharacterBaseline( smartZoneId, out m_CharacterBaseline);
            if (ret != 0)
            {
                ErrorHandler.HandleError(ret);
            }
            ret = WorkerImports.WorkerGetSegmentationCharacterAscenderHeight( smartZoneId, out m_CharacterAscenderHeight);
            if (ret != 0)
            {
                ErrorHandler.HandleError(ret);
            }
            // After a read the local copy matches the engine, so no write is needed until a
            // property changes.
            m_Modified = false;
        }

        private const int MINMINNIMUMTEXTLINEHEIGHT = 8;

        private bool m_Modified;
        private bool m_SplitOverlappingChars;
        private bool m_SplitMergedChars;
        private bool m_DetectSpaces;
        private bool m_MultipleTextLines;
        private int m_MaximumBlobSize;
        private int m_MinimumTextLineHeight;
        private int m_CharacterBaseline;
        private int m_CharacterAscenderHeight;

    }
}
