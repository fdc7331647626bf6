namespace Drarivan.SmartZoneOCRSdk
{
    using System;
    using System.Drawing;
    
    /// <summary>
    /// Base class for OCR results.
    /// </summary>
    public class Result
    {
        /// <summary>
        /// These fields start as an empty rectangle at the origin and a confidence of 0, which is
        /// what an empty result reports.
        /// </summary>
        private Rectangle m_Area;
        private int m_Confidence;

        /// <summary>
        /// Construction of a Result instance.
        /// </summary>
        protected Result()
        {
            this.m_Area = new Rectangle(0, 0, 0, 0);
            this.m_Confidence = 0;
        }

        /// <summary>
        /// The result as a string.
        /// </summary>
        /// <value>The text result as a System.String.</value>
        /// <remarks>
        /// This this is overriden in the derived classes for the different
        /// result types. 
        /// </remarks>
        public virtual string Text
        {
            get
            {
                return "";
            }
        }

        /// <summary>
        /// The confidence level of the result in percent.
        /// </summary>
        /// <value>The confidence level as a System.Int32.</value>
        /// <remarks>
        /// Empty results have no confidence and the value will always be zero. 
        /// Confidence values for results greater than 0 range between 10 
        /// and 99 where higher numbers represent a more confident match. 
        /// Currently true zero confidence values do not occur on 
        /// non-empty results.
        /// </remarks>
        public virtual int Confidence
        {
            get
            {
                return this.m_Confidence;
            }
            set
            {
                this.m_Confidence = value;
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
        public virtual Rectangle Area
        {
            get
            { 
                return this.m_Area;
            }
            set
            { 
                this.m_Area = value;
            }
        }
    }
}
