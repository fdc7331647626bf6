using System;
using System.Collections.Generic;
using System.Linq;

using GalmeVik.Common;
using GalmeVik.Settings;

namespace PriraTor.LineItems.Infrastructure
{
	/// <summary>
	/// Gives a read-only list view, with lookup by name and uid, over documents supplied by a
	/// subclass through GetInternalList. Names and uids are read through the delegates passed in,
	/// and Save writes the whole app settings of the grid profile's context.
	/// </summary>
	public abstract class GridProfileDocuments<TDocument> : IEnumerable<TDocument>
	{
		/// <summary>
		/// Called again by every member, so Count and the indexer enumerate the sequence each time.
		/// </summary>
		protected abstract IEnumerable<TDocument> GetInternalList();

		public delegate string GetNameDelegate(TDocument document);
		public delegate string GetUidDelegate(TDocument document);

		public GridProfileDocuments(GridProfileManager grid_profile, GetNameDelegate get_name, GetUidDelegate get_uid)
		{
			this.GridProfile = grid_profile ?? throw new ArgumentNullException(nameof(grid_profile));
			this.NameOf = get_name ?? throw new ArgumentNullException(nameof(get_name));
			this.UidOf  = get_uid  ?? throw new ArgumentNullException(nameof(get_uid));
		}

		public GridProfileManager GridProfile { get; }

		public GetNameDelegate NameOf { get; }

		public GetUidDelegate UidOf { get; }

		public int Count => GetInternalList().Count();

		/// <summary>
		/// A negative index is rejected here, and an index past the end makes ElementAt throw
		/// ArgumentOutOfRangeException.
		/// </summary>
		public TDocument this[int index]
		{
			get
			{
				if (index < 0) throw new ArgumentOutOfRangeException(nameof(index));

				return GetInternalList().ElementAt(index);
			}
		}

		public abstract bool AddNew(out TDocument document);

		public abstract bool Delete(TDocument document);

		/// <summary>
		/// Names are compared ignoring case under the current culture, and uids further down
		/// ignoring case ordinally. An empty argument throws ArgumentNullException.
		/// </summary>
		public bool ContainsName(string name)
		{
			if (string.IsNullOrEmpty(name)) throw new ArgumentNullException(nameof(name));

			return GetInternalList().Any(document => string.Equals(NameOf(document), name, StringComparison.CurrentCultureIgnoreCase));
		}

		public bool ContainsUid(string uid)
		{
			if (string.IsNullOrEmpty(uid)) throw new ArgumentNullException(nameof(uid));

			return GetInternalList().Any(document => string.Equals(UidOf(document), uid, StringComparison.OrdinalIgnoreCase));
		}

		public TDocument ItemByName(string name)
		{
			if (string.IsNullOrEmpty(name)) throw new ArgumentNullException(nameof(name));

			// Throws InvalidOperationException when no document has the name.
			return GetInternalList().First(document => string.Equals(NameOf(document), name, StringComparison.CurrentCultureIgnoreCase));
		}

		/// <summary>
		/// Does not check its argument, so a null name matches a document whose name is null, and
		/// no match gives default(TDocument).
		/// </summary>
		public TDocument ItemOrNullByName(string name)
		{
			return GetInternalList().FirstOrDefault(document => string.Equals(NameOf(document), name, StringComparison.CurrentCultureIgnoreCase));
		}

		public TDocument ItemByUid(string uid)
		{
			if (string.IsNullOrEmpty(uid)) throw new ArgumentNullException(nameof(uid));

			return GetInternalList().First(document => string.Equals(UidOf(document), uid, StringComparison.OrdinalIgnoreCase));
		}

		/// <summary>
		/// Returns true whenever saving does not throw, and exceptions from the settings save reach
		/// the caller.
		/// </summary>
		public virtual bool Save()
		{
			MireTo.DebugMessage("Saving " + typeof(TDocument).Name + "s to settings", PriraTor.Models.MessageSeverity.InfoDetail);

			SettingsUtil.SerialiseAndSaveAppSettings(GridProfile.Context);

			MireTo.DebugMessage(typeof(TDocument).Name + "s were saved to settings", PriraTor.Models.MessageSeverity.InfoNormal);

			return true;
		}

		public System.Collections.Generic.IEnumerator<TDocument> GetEnumerator()
		{
			// Enumerates a copied list, so changes to the underlying documents during a loop do
			// not affect it.
			return GetInternalList().ToList().GetEnumerator();
		}

		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
		{
			return GetEnumerator();
		}
	}
}
