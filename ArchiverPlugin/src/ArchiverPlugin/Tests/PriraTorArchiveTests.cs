using NUnit.Framework;
using System.IO;

namespace ArchiverPlugin.Tests
{
    /// <summary>
    /// The tests use folders in the test's own output folder and touch the real disk.
    /// </summary>
    [TestFixture]
    public class PriraTorArchiveTests
    {
        /// <summary>
        /// Runs before every test and recursively deletes the whole archive folder and everything
        /// in it.
        /// </summary>
        [SetUp]
        public void Init()
        {
            // clean up the folder structure before running tests
            if (Directory.Exists(_archivePath))
            {
                // take care!!
                Directory.Delete(_archivePath, true);
            }
        }

        [Test]
        public void InitArchive()
        {
            ArchiverPlugin.Archiver.PriraTorArchive archive = new Archiver.PriraTorArchive(_archivePath);
            Assert.AreEqual(archive.ArchivePath, _archivePath);
        }

        [Test]
        public void IsExistingArchiveYes()
        {
            // Passes only if this folder already holds an archive (it ships beside the tests).
            // Setup does not create it.
            Assert.True(Archiver.PriraTorArchive.IsExistingArchive(_isAnArchivePath));
        }

        [Test]
        public void IsExistingArchiveNo()
        {
            Assert.False(Archiver.PriraTorArchive.IsExistingArchive(_notAnArchivePath));
        }

        /// <summary>
        /// Setup deletes this folder recursively, so it must never point at real data.
        /// </summary>
        private string _archivePath = Path.Combine(TestContext.CurrentContext.TestDirectory, "NUnitArchiveTests");
        private string _isAnArchivePath = Path.Combine(TestContext.CurrentContext.TestDirectory, "NUnitArchiveDoesExist");
        private string _notAnArchivePath = Path.Combine(TestContext.CurrentContext.TestDirectory, "NUnitArchiveDoesntExist");
    }
}
