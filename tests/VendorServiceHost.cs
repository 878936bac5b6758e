using System;
using System.IO;

namespace TubeToolbox.Tests
{
    /// <summary>
    /// Starts the vendor service stand-in once, on the port App.config names, with two upgrade files
    /// and version 2.0.0.0 as the newest.
    /// </summary>
    internal static class VendorServiceHost
    {
        internal static readonly string UpgradeFolder = Path.Combine(Path.GetTempPath(), "upgrade-" + Guid.NewGuid().ToString("N"));
        internal static readonly string RecordFile = UpgradeFolder + "-record.txt";

        static VendorServiceHost()
        {
            Directory.CreateDirectory(UpgradeFolder);
            var bytes = new byte[20000];
            new Random(1).NextBytes(bytes);
            File.WriteAllBytes(Path.Combine(UpgradeFolder, "Upgrade.Test.dll"), bytes);
            File.WriteAllText(Path.Combine(UpgradeFolder, "upgrade-notes.txt"), "What's new");
            new VendorService.VendorService(18731, UpgradeFolder, "2.0.0.0", RecordFile).Start();
        }

        internal static void Start()
        {
        }
    }
}
