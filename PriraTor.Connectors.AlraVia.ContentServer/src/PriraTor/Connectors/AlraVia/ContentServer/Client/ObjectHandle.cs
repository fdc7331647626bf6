/*
 * Pairs a repository node ID with its volume ID and converts the pair to and from the
 * "NodeId||VolumeId" text stored in settings and hidden field values.
 */
using System;

namespace PriraTor.Connectors.AlraVia.ContentServer.Client
{
	public class ObjectHandle
	{
		public long NodeId { get; set; }

		public long VolumeId { get; set; }

		public ObjectHandle()
		{
		}

		public ObjectHandle(long object_id, long volume_id)
		{
			NodeId = object_id;
			VolumeId = volume_id;
		}

		public string Serialise()
		{
			return $"{NodeId}||{VolumeId}";
		}

		public static ObjectHandle Deserialise(string input_value)
		{
			var result = new ObjectHandle();

			if (!String.IsNullOrEmpty(input_value))
			{
				// Both separators give the same result: "123||4" and "123::4" each yield `NodeId`
				// 123 and `VolumeId` 4. Parts beyond the second are ignored, and an unparsable
				// part stays 0.
				string[] parts = input_value.Split(new string[] { "||", "::" }, StringSplitOptions.None); // "::" has been replaced by "||"

				if (parts.Length > 0 && Int64.TryParse(parts[0], out var id))
				{
					result.NodeId = id;
				}

				if (parts.Length > 1 && Int64.TryParse(parts[1], out var vid))
				{
					result.VolumeId = vid;
				}
			}

			// A null or empty input returns a handle with both IDs 0.
			return result;
		}
	}
}
