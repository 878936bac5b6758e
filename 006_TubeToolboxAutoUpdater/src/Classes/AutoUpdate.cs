/*
 * Brings the program up to the newest version the vendor's web service offers: when it is newer
 * than the client's, each upgrade file is downloaded beside the program, and every block that
 * arrives is reported through DownloadStatusUpdated.
 */
using System;
using System.IO;
using System.Net;
using Zaltetor.Products.MySpaceFriendManager.AutoUpdater.EventArgs;

namespace Zaltetor.Products.MySpaceFriendManager.AutoUpdater.Classes
{
    /// <summary>
    /// Everything runs on the caller's thread. Update blocks through the version check and every
    /// download, and each progress event is raised synchronously from inside the copy loop.
    /// </summary>
    public static class AutoUpdate
    {
        public delegate void DownloadStatusUpdateEventHandler(object sender, DownloadStatusUpdateEventArgs ea);

        /// <summary>
        /// The event is static, so a subscriber stays attached until it unsubscribes. Events are
        /// raised with a null sender.
        /// </summary>
        public static event DownloadStatusUpdateEventHandler DownloadStatusUpdated;

        public static void Update(Version clientVersion)
        {
            TubeToolboxAutoUpdater.TubeToolboxService.TubeToolboxService service = new TubeToolboxAutoUpdater.TubeToolboxService.TubeToolboxService();
            if (new Version(service.GetVersion()) <= clientVersion)
                return;

            string[] files = service.GetUpgradeFiles();
            for (int i = 0; i < files.Length; i++)
            {
                // Files are fetched in the order the service lists them, and numbering starts at
                // 1: the third of five reports CurrentFileCount 3 and TotalFileCount 5. A download
                // that throws stops the remaining files.
                Download(files[i], i + 1, files.Length);
            }
        }

        private static void Download(string url, int fileNumber, int fileCount)
        {
            // The file keeps only the last segment of the URL's path and lands in the program's
            // folder, replacing any file of that name. A path ending in /files/app.exe becomes
            // app.exe there.
            string target = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, Path.GetFileName(new Uri(url).LocalPath));
            using (WebResponse response = WebRequest.Create(url).GetResponse())
            using (Stream source = response.GetResponseStream())
            using (FileStream destination = File.Create(target))
            {
                byte[] buffer = new byte[8192];
                long downloaded = 0;
                int read;
                while ((read = source.Read(buffer, 0, buffer.Length)) > 0)
                {
                    destination.Write(buffer, 0, read);
                    downloaded += read;
                    // ContentLength is -1 when the server sends none, so the total falls back to
                    // the bytes read so far and never drops below them.
                    long total = Math.Max(response.ContentLength, downloaded);
                    DownloadStatusUpdateEventHandler handler = DownloadStatusUpdated;
                    if (handler != null)
                    {
                        // Kilobytes round up, so a partly read kilobyte still counts: 8192 bytes
                        // give 8 and 8193 give 9.
                        handler(null, new DownloadStatusUpdateEventArgs
                        {
                            TotalKb = (int)((total + 1023) / 1024),
                            DownloadedKb = (int)((downloaded + 1023) / 1024),
                            CurrentFileCount = fileNumber,
                            TotalFileCount = fileCount
                        });
                    }
                }
            }
        }
    }
}
