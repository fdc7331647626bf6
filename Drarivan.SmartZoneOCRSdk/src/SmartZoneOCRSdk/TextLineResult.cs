/*
 * Holds one recognized text line: its bounding area, its confidence and the CharacterResult
 * objects that make it up. FillResult loads everything from the native worker, selecting each
 * character by index and letting that CharacterResult fill itself. The line's confidence is the
 * integer average of its characters' confidences. Text is rebuilt from the current characters on
 * every read.
 */
using System;
using System.Text;
using System.Drawing;

namespace Drarivan.SmartZoneOCRSdk
{
    public class TextLineResult : Result
    {
        /// <summary>
        /// Null when the line has no characters; every accessor treats null as zero characters.
        /// </summary>
        private CharacterResult[] m_Characters;
        internal TextLineResult()
        {
            m_Characters = null;
        }

        public override string Text
        {
            // Concatenates the current characters' texts in order, so a deletion shows
            // immediately; returns an empty string when there are none.
            get 
            {
                StringBuilder str = new StringBuilder();
                if (null != m_Characters)
                {
                    for (int i = 0; i < m_Characters.Length; i++)
                    {
                        CharacterResult character = (CharacterResult)m_Characters.GetValue(i);
                        str.Append(character.Text);
                    }
                }
                return str.ToString();
            }
        }

        /// <summary>
        /// The value is whatever FillResult stored; DeleteCharacter does not recalculate it.
        /// </summary>
        public override int Confidence
        {
            get
            {
                return base.Confidence;
            }
        }

        public override Rectangle Area
        {
            get
            {
                return base.Area;
            }
        }

        public int NumberCharacters
        {
            get
            {
                if (null == m_Characters)
                    return 0;
                return m_Characters.Length;
            }
        }
        public CharacterResult Character(int index)
        {
            // Both checks go through NumberCharacters, so with a null array every index throws
            // before the array is used.
            if (index < 0)
                throw new ArgumentOutOfRangeException("Index", index, "The value must be positive.");
            if ( index >= NumberCharacters)
                throw new ArgumentOutOfRangeException("Index", index, "The value must be less than the number of characters.");
            return (CharacterResult) m_Characters[index];
        }
        public void DeleteCharacter(int index)
        {
            if (index < 0)
                throw new ArgumentOutOfRangeException("Index", index, "The value must be positive.");
            if (index >= NumberCharacters)
                throw new ArgumentOutOfRangeException("Index", index, "The value must be less than the number of characters.");
            int i = 0;
            // Builds an array one shorter. For length 4 and index 1, elements 0, 2 and 3 land at
            // 0, 1 and 2. Deleting the only character leaves an empty array, not null.
            CharacterResult[] temp = new CharacterResult[ m_Characters.Length - 1 ];
            for (i = 0; i < index; i++)
            {
                temp.SetValue(m_Characters.GetValue(i), i);
            }
            // Skips the deleted slot; each later element is written one position earlier.
            i++;
            for (; i < m_Characters.Length; i++)
            {
                temp.SetValue(m_Characters.GetValue(i), i - 1);
            }
            m_Characters = temp;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]	
		internal void FillResult(System.IntPtr SmartZoneId)
		{
			int status = 0;
			int tempLeft = 0;
			int tempTop = 0;
			int tempWidth = 0;
			int tempHeight = 0;
			int localConfidence = 0;

			// Get the TextLineResult.Area.
			status = WorkerImports.WorkerGetTextLineArea(
                        SmartZoneId,
                        out tempLeft,
                        out tempTop,
						out tempWidth,
						out tempHeight);
			// HandleError always throws, so a failed call ends FillResult here and leaves the
			// remaining state unchanged.
			if (status != 0)
						ErrorHandler.HandleError((int) status);
			base.Area = new Rectangle(tempLeft, tempTop, tempWidth, tempHeight);

			int NoOfCharacters = 0;
			status = WorkerImports.WorkerGetTextLineNumberCharacters(SmartZoneId, 
                                                               out NoOfCharacters);
			if (status != 0)
				ErrorHandler.HandleError((int)status);

			// A zero or negative count leaves no characters and a confidence of 0.
			if (NoOfCharacters <= 0)
			{
				m_Characters = null;
			}
			else
			{
				m_Characters = new CharacterResult[NoOfCharacters];
				for (int i = 0; i < NoOfCharacters; i++)
				{
					// The character is selected in the worker before the new CharacterResult fills
					// itself from the same handle.
					status = WorkerImports.WorkerSelectCharacter(SmartZoneId, i);
					if (status != 0)
						ErrorHandler.HandleError((int)status);
					CharacterResult character = new CharacterResult();
					m_Characters.SetValue(character, i);
					character.FillResult(SmartZoneId);
					localConfidence += character.Confidence;
				}
				// Integer division truncates: confidences 90 and 85 sum to 175, which gives an
				// average of 87.
				localConfidence /= NoOfCharacters;
			}
			base.Confidence = localConfidence;
		}

    }
}
