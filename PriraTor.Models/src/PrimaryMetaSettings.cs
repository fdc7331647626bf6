using NodaTime;
using System;

namespace PriraTor.Models
{
    /// <summary>
    /// Identity and version data for a stored object: a uid, created and modified instants, and a
    /// build version.
    /// </summary>
    public class PrimaryMetaSettings
    {
        /// <summary>
        /// The sentinel date used for objects that were never timestamped.
        /// </summary>
        public static readonly Instant DEFAULT_DATE = Instant.FromUtc(1899, 12, 30, 0, 0, 0);

        /// <summary>
        /// This is used to version upgrade the process plan if the file format changes in future
        /// </summary>
        public static int CurrentBuildVersion { get; set; } = -1;

        /// <summary>
        /// Null in Default(); such an item is kept out of a PrimaryCollection's uid index.
        /// </summary>
        public string Uid { get; set; }
        public Instant Created { get; set; }
        public Instant Modified { get; set; }
        public int BuildVersion { get; set; }

        /// <summary>
        /// Sets the BuildVersion to the current build version and sets the MODIFIED date to Now()
        /// </summary>
        public void Upgrade()
        {
            BuildVersion = CurrentBuildVersion;
            Modified = SystemClock.Instance.GetCurrentInstant();
        }

        /// <summary>
        /// Indicates if this meta object is versioned older than this builds version
        /// </summary>
        public bool NeedsUpgrade => BuildVersion < CurrentBuildVersion;

        public PrimaryMetaSettings DeepClone()
        {
            return MemberwiseClone() as PrimaryMetaSettings;
        }

        public static PrimaryMetaSettings Default()
        {
            var ret = new PrimaryMetaSettings()
            {
                Uid = null,
                Created = DEFAULT_DATE,
                Modified = DEFAULT_DATE,
                BuildVersion = -1,
            };
            return ret;
        }

        /// <summary>
        /// Gives a fresh "D"-format GUID, so each call makes a new uid, with Created equal to
        /// Modified.
        /// </summary>
        public static PrimaryMetaSettings Now()
        {
            var now = SystemClock.Instance.GetCurrentInstant();
            var ret = new PrimaryMetaSettings()
            {
                Uid = Guid.NewGuid().ToString("D"),
                Created = now,
                Modified = now,
                BuildVersion = CurrentBuildVersion,
            };
            return ret;
        }
    }
}
