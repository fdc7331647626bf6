// ICR counterpart of Drarivan.SmartZoneOCRSdk/src/SmartZoneOCRSdk/TextBlockResult.cs (the ICR SDK's own file is not in this folder; the two SDKs share this class).
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text;

namespace Drarivan.SmartZoneICRSdk
{
    /// <summary>
    /// Contains one or more TextLines and provides information about the line(s) of text that were read during OCR and their bounding rectangle in pixels.
    /// </summary>
    public class TextBlockResult : Result
    {
        private TextLineResult[] m_TextLines;
        private FieldType m_TextBlockFieldType;
        
        internal TextBlockResult()	
        {
            m_TextLines = null;
            m_TextBlockFieldType = FieldType.GeneralText;
        }
        
        /// <summary>
        /// Gets the text of all TextLineResults, separated by line breaks.
        /// </summary>
        /// <value>A String value containing all text from all TexLineResults.</value>
        public override String Text
        {
            get 
            {
                StringBuilder sbuf = new StringBuilder();
                
                // With no lines, Text is an empty string rather than null.
                if ( m_TextLines != null)
                {
                    for (int i=0;i<m_TextLines.Length;i++) 
                    { 
                        if (i>0)
                        {
                            // Lines are joined with CRLF and there is none after the last line,
                            // e.g. two lines "A" and "B" give "A\r\nB".
                            sbuf.Append("\r\n");
                        }
                        TextLineResult result = (TextLineResult)m_TextLines.GetValue(i);
                        sbuf.Append(result.Text); 
                    }
                }
								
                return sbuf.ToString();
            }
        }


        /// <summary>
        /// Gets the average confidence of all the TextLineResults in the current TextBlockResult.
        /// </summary>
        /// <value>The average of the confidence from all the TextLineResults.</value>
        public override int Confidence 
        {
            get
            {
                // Set by FillResult to the integer mean of the line confidences; it is not
                // recomputed after DeleteTextLine.
                return base.Confidence;
            }
        }

        /// <summary>
        /// Gets the combined bounding rectangle of all the TextLineResults in the current TextBlockResult.
        /// </summary>
        /// <value>A Rectangle containing the bounding box from all the TextLineResults.</value>
        public override Rectangle Area
        {
            get
            {
                // This is the block area from the engine, not recomputed after DeleteTextLine.
                return base.Area;
            }
        }

        /// <summary>
        /// Gets the number of TextLineResults in the current TextBlockResult.
        /// </summary>
        /// <value>The count of the TextLineResults.</value>
        public int NumberTextLines
        {
            get
            {
                if (m_TextLines == null) 
                { 
                    return 0;
                }
				
                return m_TextLines.Length;
            }
        }

        /// <summary>
        /// Gets a TextLineResult.
        /// </summary>
        /// <param name="index">The index to the TextLineResult, 0 &lt;= index &lt; NumberTextLines</param>
        /// <returns>The TextLineResult at the given index.</returns>
        public TextLineResult TextLine(int index)
        {
            if (index < 0) 
            {
                throw new ArgumentOutOfRangeException("Index", index, "The value must be positive.");
            }
			
            if (index >= this.NumberTextLines)
            {
                throw new ArgumentOutOfRangeException("Index", index, "The value must be less than the number of text lines.");
            }

            return m_TextLines[index];
        }

        /// <summary>
        /// Deletes the TextLineResult at the given index.
        /// </summary>
        /// <param name="index">The specified index.</param>
        public void DeleteTextLine(int index)
        {
            if (index < 0) 
            {
                throw new ArgumentOutOfRangeException("Index", index, "The value must be positive.");
            }
			
            if (index >= this.NumberTextLines)
            {
                throw new ArgumentOutOfRangeException("Index", index, "The value must be less than the number of text lines.");
            }

            int i;
            // Indexes were checked above, so the array is non-null with at least one entry;
            // removing the only line leaves an empty array, not null.
            TextLineResult[] temp = new TextLineResult[m_TextLines.Length-1];

            for (i = 0; i < index; i ++ )
            {
                temp.SetValue(m_TextLines.GetValue(i), i);
            }
            // Skips the deleted entry; later entries shift down by one, e.g. deleting index 1 of
            // [A,B,C] gives [A,C].
            i++;
            for (; i < m_TextLines.Length; i++)
            {
                temp.SetValue(m_TextLines.GetValue(i), i-1);
            }
            m_TextLines = temp;
            
        }

        /// <summary>
        /// Returns the FieldType for this TextBlockResult(only significant if the readers FieldType is a serial type, such as USSocialSecurity)
        /// </summary>
        /// <value>A FieldType, primarily the same as the original pass.</value>
        public FieldType FieldType
        {
            get
            {
                return m_TextBlockFieldType;
            }
        }

        /// <summary>
        /// Internal method to fill the parameters and the TextLineResults of the current TextBlockResult.
        /// </summary>
        /// <param name="SmartZoneId">The current instance ID of SmartZone.</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        internal void FillResult(IntPtr SmartZoneId)
        {
            int ret = 0;
            int left = 0, top = 0, width = 0, height =0;
            ret = WorkerImports.WorkerGetTextBlockArea( SmartZoneId, out left, out top, out width, out height);
            if (ret != 0)
            {
                ErrorHandler.HandleError(ret);
            }
            base.Area = new Rectangle( left, top, width, height);

            int fieldType;
            ret = WorkerImports.WorkerGetTextBlockFieldType( SmartZoneId, out fieldType);
            if (ret != 0)
            {
                ErrorHandler.HandleError(ret);
            }

            m_TextBlockFieldType = (FieldType)fieldType;
            int numberOfTextLines = 0;
            ret = WorkerImports.WorkerGetTextBlockNumberTextLines( SmartZoneId, out numberOfTextLines);
            if (ret != 0)
            {
                ErrorHandler.HandleError(ret);
            }

            int cumulativeConfidence = 0;

            if (numberOfTextLines <= 0)
            {
                m_TextLines = null;
            }
            else
            {
                m_TextLines = new TextLineResult[numberOfTextLines];
							
                for (int i=0;i<numberOfTextLines;i++)
                {
                    // The engine holds one current line, so each line must be selected before its
                    // TextLineResult reads from it.
                    ret = WorkerImports.WorkerSelectTextLine( SmartZoneId, i);
                    if (ret != 0)
                    {
                        ErrorHandler.HandleError(ret);
                    }

                    TextLineResult textLine = new TextLineResult();
                    m_TextLines.SetValue(textLine,i);
                    textLine.FillResult( SmartZoneId);
                    cumulativeConfidence += textLine.Confidence;
                }
                // Integer division truncates, e.g. confidences 90 and 85 give 87; a count of zero
                // or less skips this and leaves 0.
                cumulativeConfidence /= numberOfTextLines;
            }
            base.Confidence = cumulativeConfidence;

        }
    }
}
