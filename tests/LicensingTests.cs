using System;
using System.Collections.Generic;
using System.IO;
using App;
using Licensing;
using Torvomex.Library;
using Xunit;

namespace Program.Tests
{
    public class LicensingTests : IDisposable
    {
        // Records what a licence client or guard reports to its host.
        private sealed class Host : ILicenceChecker
        {
            public readonly List<LicenceMsgType> Messages = new List<LicenceMsgType>();
            public readonly List<int> Statuses = new List<int>();
            public readonly List<string> StatusTexts = new List<string>();
            public void Initialise() { }
            public void ReportStatus(int status, string message) { Statuses.Add(status); StatusTexts.Add(message); }
            public void ShowLicenceMessage(string message, LicenceMsgType messageType) { Messages.Add(messageType); }
            public void WriteLog(string message, int level) { }
            public bool ValidateCode(string code, int value) { return false; }
        }

        private readonly string folder = Path.Combine(Path.GetTempPath(), "LicensingTests" + Guid.NewGuid().ToString("N"));
        private readonly Host host = new Host();

        public LicensingTests() { Directory.CreateDirectory(folder); }
        public void Dispose() { Directory.Delete(folder, true); }

        private string JunkFile()
        {
            File.WriteAllText(Path.Combine(folder, "TORDATEC_P01_.lic"), "not a licence");
            return "TORDATEC_P01_.lic";
        }

        // Refusal of each licence kind through LicenceClient with the SKCLNET stand-in.
        [Fact]
        public void VersionLicenceWithoutFileIsRefusedWithNoLicenceFile()
        {
            using (var licence = new VersionLicence(folder, "TORDATEC_P01_.lic", host))
            {
                Assert.False(licence.IsLicensed);
                Assert.Equal(LicenceMsgType.NoLicenceFile, Assert.Single(host.Messages));
                Assert.Empty(host.Statuses);
            }
        }

        [Fact]
        public void PermanentLicenceWithInvalidFileIsRefusedAndReportsTheFileError()
        {
            using (var licence = new PermanentLicence(folder, JunkFile(), host))
            {
                Assert.False(licence.IsLicensed);
                Assert.Equal(SKCLNET.LFile.BadFile, Assert.Single(host.Statuses));
                Assert.Empty(host.Messages);
            }
        }

        [Fact]
        public void TimedLicenceIsRefusedAndWritesNoUsage()
        {
            using (var licence = new TimedLicence(folder, JunkFile(), host))
            {
                Assert.False(licence.IsLicensed);
                Assert.False(licence.ValidateUsage(1));
                Assert.Equal(SKCLNET.LFile.NotOpen, licence.LastError);
                Assert.Equal(0u, licence.Remaining);
            }
        }

        // The main window's check: a refusal is thrown with the message of its LicenceMsgType and what was checked.
        [Fact]
        public void LicenceCheckerThrowsTheRefusal()
        {
            var checker = new LicenceChecker { KeyLabel = "Key", ProductLabel = "Product", FileLabel = "Licence file" };
            var refusal = Assert.Throws<LicenceClient.LicenceException>(() => checker.Check(folder, "TORDATEC_P01_.lic", "en"));
            Assert.Equal("No licence", refusal.Title);
            Assert.Equal("Key: TORDATEC_P01_.lic\nProduct: \nLicence file: " + folder, refusal.Detail);
        }

        // LicenceGuard: the server refuses, and an update of the server raises Expired.
        [Fact]
        public void LicenceGuardRaisesExpiredWhenTheServerIsUpdated()
        {
            string server = "guard" + Guid.NewGuid().ToString("N");
            string config = Path.Combine(folder, "ls.cfg");
            File.WriteAllText(config, "Server=" + server + "\n");
            var guard = new LicenceGuard(config, host);
            int expired = 0;
            guard.Expired += () => expired++;

            Assert.False(guard.CheckLicence());
            Assert.Equal("Unlicensed", host.StatusTexts[0]);
            Assert.Equal(0u, guard.ServerMarker);
            Assert.Equal(0, expired);

            LicenceServer.Connect(server).Update();
            Assert.Equal(0u, guard.ServerMarker);
            Assert.Equal(1, expired);
        }
    }
}
