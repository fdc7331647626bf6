// ICR counterpart of Drarivan.SmartZoneOCRSdk/src/SmartZoneOCRSdk/CharacterResult.cs (the ICR SDK's own file is not in this folder; the two SDKs share this class).
namespace Drarivan.SmartZoneICRSdk
{
    using System;
    using System.Drawing;
    using System.ComponentModel;
    using System.Collections.Specialized;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Represents an individual character result
    /// </summary>
    public class CharacterResult : Result
    {
        private int m_NumberResults;
        private StringCollection m_Strings;
        private int[] m_Confidences;

        internal CharacterResult()
        {
            m_NumberResults = 0;
            m_Strings = new StringCollection();
            // Starts with one slot so the Text setter can store its single confidence without
            // reallocating.
            m_Confidences = new int[1];
        }

        /// <summary>
        /// If NumberResults is greater than 0 this will return the top 
        /// choice result from the result. 
        /// </summary>
        /// <value>The top choice text result as a System.String. If 
        /// NumberResults is 0, this property returns an empty System.String.
        /// </value>
        /// <remarks>
        /// This would be the same as calling
        /// AlternateText(0) when NumberResults is greater than 0. In
        /// cases where there are multiple results, the top choice result
        /// will have the highest confidence level.
        /// </remarks>
        public new string Text
        {
            get
            {
                if (m_Strings.Count > 0)
                {
                    return m_Strings[0];
                }
                else
                {
                    return "";
                }
            }

            set
            {
                // Replaces all alternates with one entry at confidence 100, which is outside the
                // 10 to 99 range produced by recognition.
                m_Strings.Clear();
                m_Strings.Add(value);
                m_Confidences.SetValue(100, 0);

                this.m_NumberResults = 1;

                base.Confidence = 100;
            }
        }

        /// <summary>
        /// If NumberResults is greater than 0 this will return the top 
        /// choice confidence level from the result. 
        /// </summary>
        /// <value>The top choice confidence as a System.Int32. If 
        /// NumberResults is 0, this property returns 0.
        /// </value>
        /// <remarks>
        /// This would be the same as calling
        /// AlternateConfidence(0) when NumberResults is greater than 0. In
        /// cases where there are multiple results, the top choice result
        /// will have the highest confidence level.
        /// </remarks>
        public override int Confidence
        {
            get
            {
                return base.Confidence;
            }
        }

        /// <summary>
        /// The area on the source image for the specific instance of the result.
        /// </summary>
        /// <value>The area on the source image, as a System.Drawing.Rectangle, 
        /// that is associated with the result.</value>
        /// <remarks>
        /// Instances of the result may occur in parts of the source image. For
        /// example, a word result could either be on a single line of the source
        /// image or could span the edge of a column and occur on two lines. In cases
        /// where a single result may be found possibly in two different locations,
        /// this area corresponds to the smallest rectangle that encloses one of the
        /// instances of the result. Only one of all the instances of the result is
        /// associated with a Result object.
        /// </remarks>
        public override Rectangle Area
        {
            get
            {
                return base.Area;
            }
        }

        /// <summary>
        /// The number of instances of the result that were found.
        /// </summary>
        /// <value>The number of instances of the result that were found, as
        /// a System.Int32.</value>
        /// <remarks>
        /// This property determines the highest alternate-index that can be used
        /// to access the result.
        /// </remarks>
        public int NumberResults
        {
            get
            {
                return this.m_NumberResults;
            }
        }

        /// <summary>
        /// Returns the text string of the result at the given index.
        /// </summary>
        /// <param name="index">The index, as a System.Int32, of the alternate. The 
        /// index must be valid for the result, between 0 and NumberResults - 1.
        /// </param>
        /// <returns>The result character as a System.String at the given index.</returns>
        /// <remarks>
        /// Instances of a result can have multiple alternate choices. These 
        /// are ordered by confidence level.
        /// </remarks>
        public string AlternateText(int index)
        {
            if (index < 0)
            {
                // The parameter name reported is "Index", not "index".
                throw new ArgumentOutOfRangeException("Index", index, "The value must be positive.");
            }

            if (index >= this.m_NumberResults)
            {
                throw new ArgumentOutOfRangeException("Index", index, "The value must be less than the number of results.");
            }

            return m_Strings[index];
        }

        /// <summary>
        /// Returns the confidence level of the result at the given index
        /// </summary>
        /// <param name="index">The index, as a System.Int32, of the alternate. The 
        /// index must be valid for the result, between 0 and NumberResults-1.
        /// </param>
        /// <returns>The confidence, as a System.Int32, at the given alternate index.</returns>
        /// <remarks>
        /// Instances of a result can have multiple alternate choices. These 
        /// are ordered by confidence level. Confidence values for empty results
        /// are 0 though it is theoretically possible to get confidences below 0.
        /// However, these are not practical. Confidence values for results 
        /// greater than 0 range between 10 and 99 where higher numbers 
        /// represent a more confident match. Currently true zero confidence 
        /// values do not occur on non-empty results.
        /// </remarks>
        public int AlternateConfidence(int index)
        {
            if (index < 0)
            {
                throw new ArgumentOutOfRangeException("Index", index, "The value must be positive.");
            }

            if (index >= this.m_NumberResults)
            {
                throw new ArgumentOutOfRangeException("Index", index, "The value must be less than the number of results.");
            }

            // Entries at NumberResults and beyond may be stale from a larger earlier fill, so the
            // bound check above is what keeps them unreachable.
            return (int) m_Confidences.GetValue(index);
        }

        // This method fills the result with information from the smart-zone object
        [EditorBrowsable(EditorBrowsableState.Never)]
        internal void FillResult(IntPtr SmartZoneId)
        {
            // Result test to determine which error to throw
            int ret = 0;

            // Get the result area
            int x = 0;
            int y = 0;
            int width = 0;
            int height = 0;

            ret = WorkerImports.WorkerGetCharacterArea(SmartZoneId, out x, out y, out width, out height);
            
            switch(ret)
            {
                case 0:
                    break;
                // Code 8005 means no result. The out values are kept as returned, and the area or
                // count is used without raising an error.
                case 8005: // no result
                    break;
                default:
                    ErrorHandler.HandleError(ret);
                    break;
            }

            base.Area = new Rectangle(x, y, width, height);

            // Get the number of results
            int result = 0;

            ret = WorkerImports.WorkerGetCharacterNumberResults(SmartZoneId, out result);

            switch(ret)
            {
                case 0:
                    break;
                case 8005: // no result
                    break;
                default:
                    ErrorHandler.HandleError(ret);
                    break;
            }

            // Make sure we have a big-enough array
            if(result > m_Confidences.Length)
            {
                m_Confidences = new int[result];
            }

            // Get the text
            m_NumberResults = 0;
            m_Strings.Clear();

            for(int i = 0; i < result; i++)
            {
                string returnString = "";

                IntPtr pString;

                ret = WorkerImports.WorkerGetCharacterText(SmartZoneId, i, out pString);
                
                if(0 != ret)
                {
                        ErrorHandler.HandleError(ret);
                }
                // After a handled error, pString may be unset. PtrToStringUni returns null for a
                // zero pointer.
                returnString = Marshal.PtrToStringUni(pString);
                
                // Get the confidence
                int confidence = 0;

                ret = WorkerImports.WorkerGetCharacterConfidence(SmartZoneId, i, out confidence);

                if(0 != ret)
                {
                    ErrorHandler.HandleError(ret);
                }

                m_Strings.Add(returnString);
                m_Confidences.SetValue(confidence, m_NumberResults);
                
                m_NumberResults++;
            }

            // The first alternate is taken as the top choice and becomes the base confidence. It
            // is 0 when there are no alternates.
            base.Confidence = (m_NumberResults > 0) ? (int) m_Confidences.GetValue(0) : 0;
        }
    }
}
