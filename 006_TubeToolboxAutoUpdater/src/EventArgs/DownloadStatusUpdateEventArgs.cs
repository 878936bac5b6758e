namespace Zaltetor.Products.MySpaceFriendManager.AutoUpdater.EventArgs
{
    /// <summary>
    /// How far the download of the current file has got, in kilobytes, and which file of how many
    /// it is.
    /// </summary>
    public class DownloadStatusUpdateEventArgs : System.EventArgs
    {
        public int TotalKb;
        public int DownloadedKb;
        public int CurrentFileCount;
        public int TotalFileCount;
    }
}
