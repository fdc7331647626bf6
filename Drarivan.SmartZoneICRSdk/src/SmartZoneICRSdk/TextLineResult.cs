/*
 * Builds the result for one recognized text line by querying the native worker through a handle.
 * FillResult reads the line's area and character count, then for each index selects that character
 * in the worker and has a new CharacterResult fill itself from the same handle. Any nonzero worker
 * status is passed to ErrorHandler, which throws, so a failed call stops the fill. The line's
 * confidence is the integer average of its characters' confidences. Text, NumberCharacters,
 * Character and DeleteCharacter all read or replace the single character array, where null means
 * no characters.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Security.Cryptography;
using System.Text;


namespace Drarivan.SmartZoneICRSdk 
{
	//////////////////////////////////////////////////////////////////////////////
	#region class TextLineResult
    /// <summary>
    /// 	The TextLineResult class provides a description of a recognized text string. 
    /// </summary>
    /// <remarks>
    /// 	A TextLineResult is characterized by a set of CharacterResult instances.
    /// </remarks>
   	public class TextLineResult : Result
	{
		private CharacterResult[] m_Characters = null;
		
		internal TextLineResult()
			: base()
        {
		}

		/// <include file='include/SmartZoneICRApi.xml' path='extra/class[@name="TextLineResult"]/property[@name="Text"]/*'/>
		public override string Text
        {
			get
			{
				StringBuilder sb = new StringBuilder();
				if(m_Characters != null)
				{
					for(int i = 0; i < m_Characters.Length; i++)
					{
						CharacterResult charResult = (CharacterResult)m_Characters.GetValue(i);
						sb.Append(charResult.Text);
					}
				}

				return sb.ToString();
			}
		}

		/// <include file='include/SmartZoneICRApi.xml' path='extra/class[@name="TextLineResult"]/property[@name="Confidence"]/*'/>
		public override int Confidence
		{
			get
			{
				return base.Confidence;
			}
		}

		/// <include file='include/SmartZoneICRApi.xml' path='extra/class[@name="TextLineResult"]/property[@name="Area"]/*'/>
		public override Rectangle Area
		{
			get
			{
				return base.Area;
			}
		}

		/// <include file='include/SmartZoneICRApi.xml' path='extra/class[@name="TextLineResult"]/property[@name="NumberCharacters"]/*'/>
		public int NumberCharacters
		{
			get
			{
				if(m_Characters == null)
				{
					return 0;
				}

				return m_Characters.Length;
			}
		}

		/// <include file='include/SmartZoneICRApi.xml' path='extra/class[@name="TextLineResult"]/method[@name="Character"]/*'/>
		public CharacterResult Character(int index)
        {
			if(index < 0)
			{
				throw(new System.ArgumentOutOfRangeException("Index", index, "The value must be positive."));
			}
			else if(index >= NumberCharacters)
			{
				throw(new System.ArgumentOutOfRangeException("Index", index, "The value must be less than the number of characters."));
			}

			return (CharacterResult)m_Characters[index];
		}

        /// <include file='include/SmartZoneICRApi.xml' path='extra/class[@name="TextLineResult"]/method[@name="DeleteCharacter"]/*'/>
		public void DeleteCharacter(int index)
        {
			if(index < 0)
			{
				throw(new System.ArgumentOutOfRangeException("Index", index, "The value must be positive."));
			}
			else if(index >= NumberCharacters)
			{
				throw(new System.ArgumentOutOfRangeException("Index", index, "The value must be less than the number of characters."));
			}

			int i;
			CharacterResult[] characterResult = new CharacterResult[m_Characters.Length - 1];

			for(i = 0; i < index; i++)
			{
				characterResult.SetValue(m_Characters.GetValue(i), i);
			}

			// After the first loop i equals index, so i++ skips the deleted entry and later ones
			// move down one slot. For four characters and index 1, entry 0 stays, 2 goes to 1 and
			// 3 goes to 2.
			for(i++; i < m_Characters.Length; i++)
			{
				characterResult.SetValue(m_Characters.GetValue(i), i - 1);
			}

			// Deleting the only character leaves a zero-length array, not null. Area and
			// Confidence keep the values FillResult set.
			m_Characters = characterResult;
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		internal void FillResult(IntPtr SmartZoneId)
        {
			int workerStatus=0;

			//	update TextLineRec information
			int left = 0;
			int top = 0;
			int width = 0;
			int height = 0;
			int nConfidence = 0;
			
			workerStatus = WorkerImports.WorkerGetTextLineArea(SmartZoneId, out left, out top, out width, out height);
			if( workerStatus != 0 )
            {
				ErrorHandler.HandleError(workerStatus);
			}
			
			base.Area	= new Rectangle(left, top, width, height);
			
			int characterCount = 0;
			workerStatus = WorkerImports.WorkerGetTextLineNumberCharacters(SmartZoneId, out characterCount);
			if(workerStatus != 0)
            {
				ErrorHandler.HandleError(workerStatus);
			}

			//	update CharacterInfo
			if (characterCount > 0)
			{
				m_Characters = new CharacterResult[characterCount];

				for (int i = 0; i < characterCount; i++ )
				{
					workerStatus = WorkerImports.WorkerSelectCharacter(SmartZoneId, i);
					if(workerStatus != 0)
                    {
						ErrorHandler.HandleError(workerStatus);
					}

					CharacterResult charResult = new CharacterResult();
					// The object goes into the array before it is filled, so if its FillResult
					// throws, m_Characters already holds the new array with this slot partly
					// filled and later slots null.
					m_Characters.SetValue(charResult, i);
					charResult.FillResult(SmartZoneId);
					nConfidence = nConfidence + charResult.Confidence;
				}
				// Integer division truncates: confidences 90 and 85 give 175 / 2 = 87. The count
				// is above zero here, so there is no division by zero; with no characters the
				// confidence stays 0.
				nConfidence = nConfidence / characterCount;
			} 
            else
            {
				m_Characters = null;
			}

		    base.Confidence = nConfidence;
		}
	}
	#endregion class TextLineResult
	//////////////////////////////////////////////////////////////////////////////


}
