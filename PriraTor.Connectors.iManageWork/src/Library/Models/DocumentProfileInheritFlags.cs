/*
 * Carries one bool per listed profile field, mirroring the names of DocumentProfile members:
 * Author, Class, Custom1 through Custom30, Operator and SubClass. As in DocumentProfile, the
 * numbered custom flags hold no storage themselves and forward to slot N of the Customs
 * collection, so a flag set through Custom7 is the same one read as Customs[7]. The type carries
 * no JSON attributes.
 */
namespace PriraTor.Connectors.iManageWork.Library.Models
{
	public class DocumentProfileInheritFlags
	{
		public bool Author { get; set; }
		public bool Class { get; set; }

		/// <summary>
		/// Reads and writes slot 1. The getter returns whatever the indexer yields, including for a
		/// slot that was never written.
		/// </summary>
		public bool Custom1
		{
			get { return Customs[1]; }
			set { Customs[1] = value; }
		}

		public bool Custom2
		{
			get { return Customs[2]; }
			set { Customs[2] = value; }
		}

		public bool Custom3
		{
			get { return Customs[3]; }
			set { Customs[3] = value; }
		}

		public bool Custom4
		{
			get { return Customs[4]; }
			set { Customs[4] = value; }
		}

		public bool Custom5
		{
			get { return Customs[5]; }
			set { Customs[5] = value; }
		}

		public bool Custom6
		{
			get { return Customs[6]; }
			set { Customs[6] = value; }
		}

		public bool Custom7
		{
			get { return Customs[7]; }
			set { Customs[7] = value; }
		}

		public bool Custom8
		{
			get { return Customs[8]; }
			set { Customs[8] = value; }
		}

		public bool Custom9
		{
			get { return Customs[9]; }
			set { Customs[9] = value; }
		}
		/// <summary>
		/// For all thirty flags the index equals the number in the property name, 1 through 30, so
		/// no named flag reaches slot 0.
		/// </summary>
		public bool Custom10
		{
			get { return Customs[10]; }
			set { Customs[10] = value; }
		}
		public bool Custom11
		{
			get { return Customs[11]; }
			set { Customs[11] = value; }
		}

		public bool Custom12
		{
			get { return Customs[12]; }
			set { Customs[12] = value; }
		}

		public bool Custom13
		{
			get { return Customs[13]; }
			set { Customs[13] = value; }
		}

		public bool Custom14
		{
			get { return Customs[14]; }
			set { Customs[14] = value; }
		}

		public bool Custom15
		{
			get { return Customs[15]; }
			set { Customs[15] = value; }
		}
		public bool Custom16
		{
			get { return Customs[16]; }
			set { Customs[16] = value; }
		}

		public bool Custom17
		{
			get { return Customs[17]; }
			set { Customs[17] = value; }
		}

		public bool Custom18
		{
			get { return Customs[18]; }
			set { Customs[18] = value; }
		}

		public bool Custom19
		{
			get { return Customs[19]; }
			set { Customs[19] = value; }
		}
		public bool Custom20
		{
			get { return Customs[20]; }
			set { Customs[20] = value; }
		}

		public bool Custom21
		{
			get { return Customs[21]; }
			set { Customs[21] = value; }
		}

		public bool Custom22
		{
			get { return Customs[22]; }
			set { Customs[22] = value; }
		}

		public bool Custom23
		{
			get { return Customs[23]; }
			set { Customs[23] = value; }
		}
		public bool Custom24
		{
			get { return Customs[24]; }
			set { Customs[24] = value; }
		}

		public bool Custom25
		{
			get { return Customs[25]; }
			set { Customs[25] = value; }
		}

		public bool Custom26
		{
			get { return Customs[26]; }
			set { Customs[26] = value; }
		}

		public bool Custom27
		{
			get { return Customs[27]; }
			set { Customs[27] = value; }
		}
		public bool Custom28
		{
			get { return Customs[28]; }
			set { Customs[28] = value; }
		}

		public bool Custom29
		{
			get { return Customs[29]; }
			set { Customs[29] = value; }
		}

		public bool Custom30
		{
			get { return Customs[30]; }
			set { Customs[30] = value; }
		}

		public bool Operator { get; set; }
		public bool SubClass { get; set; }

		/// <summary>
		/// Get-only and created with the object, so flags can be set on a fresh instance without
		/// allocating anything first. No property can swap the collection.
		/// </summary>
		public CustomPropertyValues<bool> Customs { get; } = new CustomPropertyValues<bool>();

		/// <summary>
		/// No named property forwards here, so description flags are set and read only by indexing
		/// this collection directly.
		/// </summary>
		public CustomPropertyValues<bool> CustomDescriptions { get; } = new CustomPropertyValues<bool>();

	}
}
