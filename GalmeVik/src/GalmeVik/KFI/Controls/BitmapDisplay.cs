/*
 * Stores per-character styles keyed by character index: CharacterStyleCollection wraps a
 * dictionary so callers can add, query, remove and list the indices that have a style.
 */
using System.Collections.Generic;

namespace GalmeVik.KFI.Controls
{
	public class CharacterStyle
	{
		public bool Highlight{ get; set; } = false;
	}

	public class CharacterStyleCollection
	{
		public CharacterStyleCollection() 
		{
			_styles = new Dictionary<int, CharacterStyle>();
		}

		#region public methods

		/// <summary>
		/// Dictionary.Add throws ArgumentException if the index already has a style, so callers
		/// must Remove it first to replace it.
		/// </summary>
		public void Add(int char_index, CharacterStyle style)
		{
			_styles.Add(char_index, style);
		}

		/// <summary>
		/// Removing an index that has no style does nothing.
		/// </summary>
		public void Remove(int char_index)
		{
			if (Contains(char_index))
			{
				_styles.Remove(char_index);
			}
		}

		public bool Contains(int char_index)
		{
			return _styles.ContainsKey(char_index);
		}

		public CharacterStyle this[int char_index]
		{
			// Reading an index with no style throws KeyNotFoundException, so check Contains first.
			get { return _styles[char_index]; }
		}

		public int Count
		{
			get { return _styles.Count; }
		}

		public IEnumerable<int> Keys
		{
			get { return _styles.Keys; }
		}

		#endregion public methods

		#region public methods

		public void Clear()
		{
			_styles.Clear();
		}

		#endregion public methods

		private Dictionary<int, CharacterStyle> _styles;
	}
}
