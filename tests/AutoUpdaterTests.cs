/*
 * Runs AutoUpdate.Update against the vendor service host and collects every DownloadStatusUpdated
 * event in a list. The constructor starts the host and subscribes to the static event. Dispose
 * unsubscribes, so a handler left behind would not keep adding to a finished test's list, and
 * deletes the upgrade files from the test program's base directory. An older client version should
 * copy each file of the host's upgrade folder byte for byte and report progress, while the newest
 * version should download nothing.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Xunit;
using Zaltetor.Products.MySpaceFriendManager.AutoUpdater.Classes;
using Zaltetor.Products.MySpaceFriendManager.AutoUpdater.EventArgs;

namespace TubeToolbox.Tests
{
    public class AutoUpdaterTests : IDisposable
    {
        private readonly List<DownloadStatusUpdateEventArgs> updates = new List<DownloadStatusUpdateEventArgs>();
        /// <summary>
        /// Files expected in the host's upgrade folder. Dispose deletes them from the base
        /// directory even when a test fails.
        /// </summary>
        private readonly string[] names = { "Upgrade.Test.dll", "upgrade-notes.txt" };

        public AutoUpdaterTests()
        {
            VendorServiceHost.Start();
            AutoUpdate.DownloadStatusUpdated += Record;
        }

        public void Dispose()
        {
            AutoUpdate.DownloadStatusUpdated -= Record;
            foreach (string name in names)
                File.Delete(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, name));
        }

        private void Record(object sender, DownloadStatusUpdateEventArgs ea)
        {
            updates.Add(ea);
        }

        [Fact]
        public void OlderClientDownloadsEveryUpgradeFileBesideTheProgramReportingProgress()
        {
            AutoUpdate.Update(new Version("1.5.0.0"));

            foreach (string name in names)
                Assert.Equal(File.ReadAllBytes(Path.Combine(VendorServiceHost.UpgradeFolder, name)), File.ReadAllBytes(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, name)));
            // Every event reports two files in total, and never more kilobytes downloaded than the
            // file's size.
            Assert.All(updates, u => Assert.Equal(2, u.TotalFileCount));
            Assert.All(updates, u => Assert.InRange(u.DownloadedKb, 0, u.TotalKb));
            // Grouping by file number and taking the last event of each gives the final report per
            // file: files 1 and 2 in order, 20 KB and 1 KB, each fully downloaded.
            var lastOfEach = updates.GroupBy(u => u.CurrentFileCount).Select(g => g.Last()).ToList();
            Assert.Equal(new[] { 1, 2 }, lastOfEach.Select(u => u.CurrentFileCount));
            Assert.Equal(new[] { 20, 1 }, lastOfEach.Select(u => u.TotalKb));
            Assert.All(lastOfEach, u => Assert.Equal(u.TotalKb, u.DownloadedKb));
            // More than one event for the first file shows that progress is reported during a
            // download, not only when it ends.
            Assert.True(updates.Count(u => u.CurrentFileCount == 1) > 1);
        }

        [Fact]
        public void ClientAtTheNewestVersionDownloadsNothing()
        {
            // Matches the newest version the host reports, so no event fires and no file is
            // written.
            AutoUpdate.Update(new Version("2.0.0.0"));

            Assert.Empty(updates);
            Assert.False(File.Exists(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, names[0])));
        }
    }
}
